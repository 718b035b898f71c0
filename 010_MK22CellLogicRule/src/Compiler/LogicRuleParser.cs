/*
 * Parses logic-rule source text into a tree of Variable, UnaryExpression and BinaryExpression
 * objects. Each constructor loads a compiled grammar table from a file, an embedded resource or a
 * stream, and builds an LALR parser from it. Parse passes the source through
 * LogicMatrix.DisassembleNames, runs the parser and walks the resulting reduction tree. The walk
 * recurses through CreateObject, which sends terminals to CreateObjectFromTerminal (bit numbers or
 * Variable.EType values) and reductions to CreateObjectFromNonterminal (tree nodes). Handlers
 * added through the two Set methods receive the parser's error events during later Parse calls.
 */
using System;
using System.IO;
using System.Reflection;
using System.Globalization;
using com.calitha.goldparser;
using com.calitha.commons;

namespace MK22CellLogicRule.Compiler
{
    public class LogicRuleParser
    {
        /// <summary>
        /// Compared with token.Symbol.Id. These values must match the symbol order in the loaded
        /// grammar table, so a changed grammar needs them regenerated.
        /// </summary>
        private enum SymbolConstants : int
        {
            SYMBOL_EOF              =  0, // (EOF)
            SYMBOL_ERROR            =  1, // (Error)
            SYMBOL_WHITESPACE       =  2, // Whitespace
            SYMBOL_EXCLAM           =  3, // '!'
            SYMBOL_AMP              =  4, // '&'
            SYMBOL_LPARAN           =  5, // '('
            SYMBOL_RPARAN           =  6, // ')'
            SYMBOL_DOT              =  7, // '.'
            SYMBOL_CARET            =  8, // '^'
            SYMBOL_PIPE             =  9, // '|'
            SYMBOL_MINUSGT          = 10, // '->'
            SYMBOL_BITNUMBER        = 11, // BitNumber
            SYMBOL_CHANNELSTATEREG  = 12, // ChannelStateReg
            SYMBOL_GLOBALMEMORY     = 13, // GlobalMemory
            SYMBOL_STATUSTYS        = 14, // StatusTys
            SYMBOL_STATUSTYSADD     = 15, // StatusTysAdd
            SYMBOL_CONJEXPR         = 16, // <ConjExpr>
            SYMBOL_IDENTIFIER       = 17, // <Identifier>
            SYMBOL_LOGICRULE        = 18, // <LogicRule>
            SYMBOL_LVALUE           = 19, // <lValue>
            SYMBOL_OPERAND          = 20, // <Operand>
            SYMBOL_STATEMENT        = 21, // <Statement>
            SYMBOL_UNARYEXPR        = 22, // <UnaryExpr>
            SYMBOL_VARIABLE         = 23  // <Variable>
        };

        /// <summary>
        /// Compared with token.Rule.Id, and tied to the grammar table's rule order in the same way
        /// as the symbol ids.
        /// </summary>
        private enum RuleConstants : int
        {
            RULE_STATEMENT_MINUSGT                  =  0, // <Statement> ::= <Statement> '->' <lValue>
            RULE_STATEMENT                          =  1, // <Statement> ::= <LogicRule>
            RULE_LVALUE_GLOBALMEMORY_DOT_BITNUMBER  =  2, // <lValue> ::= GlobalMemory '.' BitNumber
            RULE_LOGICRULE_PIPE                     =  3, // <LogicRule> ::= <LogicRule> '|' <ConjExpr>
            RULE_LOGICRULE_CARET                    =  4, // <LogicRule> ::= <LogicRule> '^' <ConjExpr>
            RULE_LOGICRULE                          =  5, // <LogicRule> ::= <ConjExpr>
            RULE_CONJEXPR_AMP                       =  6, // <ConjExpr> ::= <ConjExpr> '&' <UnaryExpr>
            RULE_CONJEXPR                           =  7, // <ConjExpr> ::= <UnaryExpr>
            RULE_UNARYEXPR_EXCLAM                   =  8, // <UnaryExpr> ::= '!' <UnaryExpr>
            RULE_UNARYEXPR                          =  9, // <UnaryExpr> ::= <Operand>
            RULE_OPERAND                            = 10, // <Operand> ::= <Variable>
            RULE_OPERAND_LPARAN_RPARAN              = 11, // <Operand> ::= '(' <Statement> ')'
            RULE_VARIABLE_DOT_BITNUMBER             = 12, // <Variable> ::= <Identifier> '.' BitNumber
            RULE_IDENTIFIER_GLOBALMEMORY            = 13, // <Identifier> ::= GlobalMemory
            RULE_IDENTIFIER_CHANNELSTATEREG         = 14, // <Identifier> ::= ChannelStateReg
            RULE_IDENTIFIER_STATUSSYS               = 15, // <Identifier> ::= StatusTys
            RULE_IDENTIFIER_STATUSSYSADD            = 16  // <Identifier> ::= StatusTysAdd
        };


        /// <summary>
        /// Built by Init from the grammar table. Every constructor calls Init, so it is set before
        /// Parse or the Set methods run.
        /// </summary>
        LALRParser m_Parser;


        /// <summary>
        /// Opens the grammar file read-only while still letting other readers share it. The file is
        /// closed as soon as Init returns, so the table must be fully read inside Init.
        /// </summary>
        public LogicRuleParser(string filename)
        {
            FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);

            Init(stream);
            stream.Close();

        }

        /// <summary>
        /// Copies the grammar table from a resource of the executing assembly into memory through
        /// ResourceUtil.
        /// </summary>
        public LogicRuleParser(string baseName, string resourceName)
        {
            byte[] bytes = ResourceUtil.GetByteArrayResource(Assembly.GetExecutingAssembly(),
                                                            baseName, resourceName);

            MemoryStream stream = new MemoryStream(bytes);

            Init(stream);
            stream.Close();
        }

        /// <summary>
        /// The caller keeps ownership of the stream; it is not closed here.
        /// </summary>
        public LogicRuleParser(Stream stream)
        {

            Init(stream);
        }

        /// <summary>
        /// With TrimReductions set to false, single-child reductions such as &lt;LogicRule&gt; ::=
        /// &lt;ConjExpr&gt; stay as their own tokens, which is why CreateObjectFromNonterminal has
        /// pass-through cases. Storing tokens lets the walk read each reduction's children from
        /// token.Tokens.
        /// </summary>
        private void Init(Stream stream)
        {
            CGTReader reader = new CGTReader(stream);
            m_Parser = reader.CreateNewParser();
            m_Parser.TrimReductions = false;
            m_Parser.StoreTokens = LALRParser.StoreTokensMode.NoUserObject;
        }

        /// <summary>
        /// Returns the root Expression, or null when the parser returns no token. A statement
        /// ending in "-&gt; target" yields an eAssign node at the root.
        /// </summary>
        public Expression Parse(string source)
        {
            // The grammar sees only the text produced by LogicMatrix.DisassembleNames, not the raw
            // source.
            string strAssembled = LogicMatrix.DisassembleNames(source);

            NonterminalToken token = m_Parser.Parse(strAssembled);
            if (null != token)
                return CreateObject(token) as Expression;
            else
                return null;
        }

        /// <summary>
        /// Handlers accumulate: each call adds one more subscriber to the parser's event.
        /// </summary>
        public void SetTokenErrorHandler(LALRParser.TokenErrorHandler handler)
        {
            m_Parser.OnTokenError += handler;
        }

        /// <summary>
        /// Parse-error handlers accumulate in the same way.
        /// </summary>
        public void SetParseErrorHandler(LALRParser.ParseErrorHandler handler)
        {
            m_Parser.OnParseError += handler;
        }

        /// <summary>
        /// Central dispatch for the recursive walk: terminals carry leaf values, and nonterminals
        /// build nodes from their children.
        /// </summary>
        private object CreateObject(Token token)
        {

        if (token is TerminalToken)
            return CreateObjectFromTerminal((TerminalToken)token);
        else
            return CreateObjectFromNonterminal((NonterminalToken)token);
        }

        /// <summary>
        /// Casts a child's object to Expression. A null child stays null, while a value that is not
        /// an Expression throws InvalidCastException.
        /// </summary>
        private Expression CreateExpression(Token token)
        {

            return (Expression)CreateObject(token);
        }

        /// <summary>
        /// Punctuation terminals and nonterminal symbol ids yield null, because the operator is
        /// already known from the rule id. Only bit numbers and identifier keywords produce values.
        /// </summary>
        private object CreateObjectFromTerminal(TerminalToken token)
        {

            switch (token.Symbol.Id)
            {
                case (int)SymbolConstants.SYMBOL_EOF:      // (EOF)
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_ERROR:      // (Error)
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_WHITESPACE:      // Whitespace
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_EXCLAM:      // Operator '!'
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_AMP:      // Operator '&'
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_LPARAN:      // Operator '('
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_RPARAN:      // Operator ')'
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_DOT:      // Operator '.'
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_CARET:      // Operator '^'
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_PIPE:      // Operator '|'
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_MINUSGT:      // Operator '->'
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_BITNUMBER:      // BitNumber
                    {
                        // BitNumber text is parsed as a byte with a fixed en-US culture, so text
                        // above 255 throws OverflowException rather than wrapping.
                        CultureInfo culture = new CultureInfo("en-US");
                        
                        return Byte.Parse(token.Text, culture);
                    }

                case (int)SymbolConstants.SYMBOL_CHANNELSTATEREG:      // ChannelStateReg
                    {
                        Variable.EType eCSR = Variable.EType.eChannelStateReg1;
                        // The register number is the last character of the token text, taken as an
                        // offset from eChannelStateReg1. A text ending in '3' gives
                        // eChannelStateReg1 + 3 - 1, which is two values past eChannelStateReg1 in
                        // Variable.EType.
                        eCSR = (Variable.EType)((byte)(eCSR                                                                    + System.Byte.Parse(token.Text[token.Text.Length-1].ToString()))                                         - 1);
                        return eCSR;
                    }

                // StatusTysAdd, GlobalMemory and StatusTys return fixed Variable.EType values,
                // which become the variable kind in the <Variable> rule.
                case (int)SymbolConstants.SYMBOL_STATUSTYSADD:      // StatusTysAdd
                    {
                        return Variable.EType.eeStatusSysAdd ;
                    }

                case (int)SymbolConstants.SYMBOL_GLOBALMEMORY:      // GlobalMemory
                    {
                        return Variable.EType.eGlobalMemory;
                    }

                case (int)SymbolConstants.SYMBOL_STATUSTYS:      // StatusTys
                    {
                        return Variable.EType.eeStatusSys;
                    }

                case (int)SymbolConstants.SYMBOL_CONJEXPR:      // <ConjExpr>
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_IDENTIFIER:      // <Identifier>
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_LOGICRULE:      // <LogicRule>
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_LVALUE:      // <lValue>
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_OPERAND:      // <Operand>
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_STATEMENT:      // <Statement>
                    {
                        return null;
                    }

                case (int)SymbolConstants.SYMBOL_UNARYEXPR:      // <UnaryExpr>
                    {
                        return null;
                    }


                case (int)SymbolConstants.SYMBOL_VARIABLE:      // <Variable>
                    {
                        return null;
                    }
            }

            // Reached only for a symbol id that none of the cases covers.
            throw new SymbolException("Unknown symbol");
        }

        /// <summary>
        /// Each case matches one production, and child indexes follow the production's symbols. For
        /// example, in a binary rule Tokens[0] is the left operand, Tokens[1] the operator and
        /// Tokens[2] the right operand.
        /// </summary>
        public object CreateObjectFromNonterminal(NonterminalToken token)
        {

        switch (token.Rule.Id)
            {
                case (int)RuleConstants.RULE_STATEMENT_MINUSGT:      // <Statement> ::= <Statement> '->' <lValue>
                    {
                        // The value is the left child and the assigned target the right, so
                        // chained "expr -> a -> b" nests to the left.
                        return new BinaryExpression(BinaryExpression.EOperation.eAssign,                                                    CreateExpression(token.Tokens[0]),                                                     CreateExpression(token.Tokens[2]));
                    }

                // Single-child reductions pass their child's object through unchanged.
                case (int)RuleConstants.RULE_STATEMENT:      // <Statement> ::= <LogicRule>
                    {
                        return CreateExpression(token.Tokens[0]);
                    }

                case (int)RuleConstants.RULE_LVALUE_GLOBALMEMORY_DOT_BITNUMBER:      // <lValue> ::= GlobalMemory '.' BitNumber
                    {
                        // The target's bit number is Tokens[2], after GlobalMemory and '.'.
                        return new Variable(Variable.EType.eGlobalMemory, (byte)CreateObject(token.Tokens[2]));
                    }

                case (int)RuleConstants.RULE_LOGICRULE_PIPE:      // <LogicRule> ::= <LogicRule> '|' <ConjExpr>
                    {
                        // '|' and '^' share one left-recursive level, so "a | b ^ c" builds (a |
                        // b) ^ c.
                        return new BinaryExpression(BinaryExpression.EOperation.eBitwiseOr,                                                    CreateExpression(token.Tokens[0]),                                                     CreateExpression(token.Tokens[2]));
                    }

                case (int)RuleConstants.RULE_LOGICRULE_CARET:      // <LogicRule> ::= <LogicRule> '^' <ConjExpr>
                    {
                        return new BinaryExpression(BinaryExpression.EOperation.eBitwiseXor,                                                    CreateExpression(token.Tokens[0]),                                                     CreateExpression(token.Tokens[2]));
                    }

                case (int)RuleConstants.RULE_LOGICRULE:      // <LogicRule> ::= <ConjExpr>
                    {
                        return CreateExpression(token.Tokens[0]);
                    }

                case (int)RuleConstants.RULE_CONJEXPR_AMP:      // <ConjExpr> ::= <ConjExpr> '&' <UnaryExpr>
                    {
                        // & is left-recursive over <UnaryExpr>, so "a & b & c" builds (a & b) & c
                        // and binds tighter than | and ^.
                        return new BinaryExpression(BinaryExpression.EOperation.eBitwiseAnd,                                                    CreateExpression(token.Tokens[0]),                                                     CreateExpression(token.Tokens[2]));
                    }

                case (int)RuleConstants.RULE_CONJEXPR:      // <ConjExpr> ::= <UnaryExpr>
                    {
                        return CreateExpression(token.Tokens[0]);
                    }

                case (int)RuleConstants.RULE_UNARYEXPR_EXCLAM:      // <UnaryExpr> ::= '!' <UnaryExpr>
                    {
                        // Negations nest through recursion: "!!a" builds a negation of a negation.
                        return new UnaryExpression(UnaryExpression.EOperation.eNegation,                                                 CreateExpression(token.Tokens[1]));
                    }

                case (int)RuleConstants.RULE_UNARYEXPR:      // <UnaryExpr> ::= <Operand>
                    {
                        return CreateExpression(token.Tokens[0]);
                    }

                case (int)RuleConstants.RULE_OPERAND:      // <Operand> ::= <Variable>
                    {
                        return CreateExpression(token.Tokens[0]);
                    }

                case (int)RuleConstants.RULE_OPERAND_LPARAN_RPARAN:      // <Operand> ::= '(' <Statement> ')'
                    {
                        // Parentheses produce no node of their own; the grouping survives only in
                        // the tree's shape.
                        return CreateExpression(token.Tokens[1]);
                    }

                case (int)RuleConstants.RULE_VARIABLE_DOT_BITNUMBER:      // <Variable> ::= <Identifier> '.' BitNumber
                    {
                        // Tokens[0] is an <Identifier> reduction that passes its terminal's
                        // Variable.EType through, and Tokens[2] is the BitNumber byte.
                        return new Variable((Variable.EType)CreateObject(token.Tokens[0]), (byte)CreateObject(token.Tokens[2]));
                    }

                case (int)RuleConstants.RULE_IDENTIFIER_GLOBALMEMORY:      // <Identifier> ::= GlobalMemory
                    {
                        // Uses CreateObject rather than CreateExpression, because the result is a
                        // Variable.EType value and not an Expression.
                        return CreateObject(token.Tokens[0]);
                    }

                case (int)RuleConstants.RULE_IDENTIFIER_CHANNELSTATEREG:      // <Identifier> ::= ChannelStateReg
                    {
                        return CreateObject(token.Tokens[0]);
                    }

                case (int)RuleConstants.RULE_IDENTIFIER_STATUSSYS:      // <Identifier> ::= StatusTys
                    {
                        return CreateObject(token.Tokens[0]);
                    }

                case (int)RuleConstants.RULE_IDENTIFIER_STATUSSYSADD:      // <Identifier> ::= StatusTysAdd
                    {
                        return CreateObject(token.Tokens[0]);
                    }
            }

            // Reached only for a rule id that none of the cases covers.
            throw new RuleException("Unknown rule");
        }
    }
}
