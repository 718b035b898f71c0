/*
 * Builds an expression tree from a formula string with a GOLD LALR parser. A constructor loads a
 * compiled grammar table from a file, an embedded resource or a stream, and Init creates the
 * parser from that table. Parse first rewrites short names through LogicMatrix.DisassembleNames,
 * then walks the reduction tree from the root. CreateObject sends each token to the terminal or
 * the nonterminal handler. Terminals become bit numbers or Variable.EType values, and each rule
 * either builds a Variable, UnaryExpression or BinaryExpression from its child tokens or passes
 * its single child through. Token and parse error handlers attach to the parser's events through
 * the Set methods.
 */
using System;
using System.IO;
using com.calitha.goldparser;
using com.calitha.commons;
using System.Globalization;

namespace MK73CellLogicRule.Compiler
{
    public class LogicRuleParser
    {
        /// <summary>
        /// Ids of the grammar's symbols. CreateObjectFromTerminal casts Symbol.Id to this enum, so
        /// the order must match the symbol table in the loaded grammar file.
        /// </summary>
        private enum SymbolConstants : int
        {
            SYMBOL_EOF = 0                                // (EOF)
            , SYMBOL_ERROR = 1                            // (Error)
            , SYMBOL_WHITESPACE = 2                       // Whitespace
            , SYMBOL_EXCLAM = 3                           // '!'
            , SYMBOL_AMP = 4                              // '&'
            , SYMBOL_LPARAN = 5                           // '('
            , SYMBOL_RPARAN = 6                           // ')'
            , SYMBOL_DOT = 7                              // '.'
            , SYMBOL_CARET = 8                            // '^'
            , SYMBOL_PIPE = 9                             // '|'
            , SYMBOL_MINUSGT = 10                         // '->'
            , SYMBOL_BITNUMBER = 11                       // BitNumber
            , SYMBOL_CHANNELSTATEREG = 12                 // ChannelStateReg
            , SYMBOL_GLOBALMEMORY = 13                    // GlobalMemory
            , SYMBOL_STATUSTYS = 14                       // StatusTYS
            , SYMBOL_STATUSTYSADD = 15                    // StatusTYSAdd
            , SYMBOL_CONJEXPR = 16                        // <ConjExpr>
            , SYMBOL_IDENTIFIER = 17                      // <Identifier>
            , SYMBOL_LOGICRULE = 18                       // <LogicRule>
            , SYMBOL_LVALUE = 19                          // <LValue>
            , SYMBOL_OPERAND = 20                         // <Operand>
            , SYMBOL_STATEMENT = 21                       // <Statement>
            , SYMBOL_UNARYEXPR = 22                       // <UnaryExpr>
            , SYMBOL_VARIABLE = 23                        // <Variable>
        };
        /// <summary>
        /// Ids of the grammar's rules, cast from Rule.Id. Each rule text fixes where its children
        /// sit in Tokens; for &lt;ConjExpr&gt; '&amp;' &lt;UnaryExpr&gt;, the operands are
        /// Tokens[0] and Tokens[2].
        /// </summary>
        private enum RuleConstants : int
        {
            RULE_STATEMENT_MINUSGT = 0                       // <Statement> ::= <Statement> '->' <LValue>
            , RULE_STATEMENT = 1                              // <Statement> ::= <LogicRule>
            , RULE_LVALUE_GLOBALMEMORY_DOT_BITNUMBER = 2      // <LValue> ::= GlobalMemory '.' BitNumber
            , RULE_LOGICRULE_PIPE = 3                         // <LogicRule> ::= <LogicRule> '|' <ConjExpr>
            , RULE_LOGICRULE_CARET = 4                        // <LogicRule> ::= <LogicRule> '^' <ConjExpr>
            , RULE_LOGICRULE = 5                              // <LogicRule> ::= <ConjExpr>
            , RULE_CONJEXPR_AMP = 6                           // <ConjExpr> ::= <ConjExpr> '&' <UnaryExpr>
            , RULE_CONJEXPR = 7                               // <ConjExpr> ::= <UnaryExpr>
            , RULE_UNARYEXPR_EXCLAM = 8                       // <UnaryExpr> ::= '!' <UnaryExpr> 
            , RULE_UNARYEXPR = 9                              // <UnaryExpr> ::= <Operand>
            , RULE_OPERAND = 10                               // <Operand> ::= <Variable>
            , RULE_OPERAND_LPARAN_RPARAN = 11                 // <Operand> ::= '(' <Statement> ')'
            , RULE_VARIABLE_DOT_BITNUMBER = 12                // <Variable> ::= <Identifier> '.' BitNumber
            , RULE_IDENTIFIER_GLOBALMEMORY = 13               // <Identifier> ::= GlobalMemory
            , RULE_IDENTIFIER_CHANNELSTATEREG = 14            // <Identifier> ::= ChannelStateReg
            , RULE_IDENTIFIER_STATUSSYS = 15                  // <Identifier> ::= StatusTYS
            , RULE_IDENTIFIER_STATUSSYSADD = 16               // <Identifier> ::= StatusTYSAdd
        };
        /// <summary>
        /// Created by Init, which every constructor calls before returning.
        /// </summary>
        private LALRParser m_Parser;

        /// <summary>
        /// Opens the table read-only while letting other readers share the file, and closes it once
        /// Init has built the parser.
        /// </summary>
        public LogicRuleParser( string filename )
        {
            FileStream fs = new FileStream( filename, FileMode.Open, FileAccess.Read, FileShare.Read );
            this.Init( fs );
            fs.Close();
        }
        /// <summary>
        /// Reads the table bytes from a resource of the executing assembly and hands them to Init
        /// through a memory stream.
        /// </summary>
        public LogicRuleParser( string baseName, string resourceName )
        {
            byte[] buffer = ResourceUtil.GetByteArrayResource( System.Reflection.Assembly.GetExecutingAssembly(), baseName, resourceName );
            MemoryStream ms = new MemoryStream( buffer );
            this.Init( ms );
            ms.Close();
        }
        /// <summary>
        /// The caller keeps ownership of the stream; it is not closed here.
        /// </summary>
        public LogicRuleParser( Stream stream )
        {
            this.Init( stream );
        }

        private void Init( Stream stream )
        {
            CGTReader reader = new CGTReader( stream );
            m_Parser = reader.CreateNewParser();
            // Keeps reductions that have a single child in the tree. Pass-through rules such as
            // <LogicRule> ::= <ConjExpr> therefore reach CreateObjectFromNonterminal, which
            // handles them by returning the object built from Tokens[0].
            m_Parser.TrimReductions = false;
            // No user objects are attached here, so each reduction keeps its child tokens, and the
            // tree walk reads them through Tokens.
            m_Parser.StoreTokens = LALRParser.StoreTokensMode.NoUserObject;
        }

        /// <summary>
        /// Example: "!G8:1 | B1" reaches the parser as "!Rch1.8 | Sysadd.1". When the parser yields
        /// no root, null is returned, and the as cast also gives null if the root object is not an
        /// Expression.
        /// </summary>
        public Expression Parse( string source )
        {
            string disassembled = LogicMatrix.DisassembleNames( source );
            NonterminalToken root = m_Parser.Parse( disassembled );
            if ( root != null )
            {
                return this.CreateObject( root ) as Expression;
            }
            return null;
        }

        /// <summary>
        /// Each call adds one more subscriber to the parser's event, and none is ever removed, so
        /// repeated calls stack handlers.
        /// </summary>
        public void SetTokenErrorHandler(LALRParser.TokenErrorHandler handler)
        {
            m_Parser.OnTokenError += handler;
        }

        public void SetParseErrorHandler(LALRParser.ParseErrorHandler handler)
        {
            m_Parser.OnParseError += handler;
        }

        /// <summary>
        /// Central dispatch for the recursive walk: leaves go to CreateObjectFromTerminal and
        /// reductions go to CreateObjectFromNonterminal. Any token that is not a TerminalToken is
        /// cast to NonterminalToken.
        /// </summary>
        private object CreateObject( Token token  )
        {
            return (token is TerminalToken)
                 ? this.CreateObjectFromTerminal( (TerminalToken)token )
                 : this.CreateObjectFromNonterminal( (NonterminalToken)token );
        }

        /// <summary>
        /// Used where a child must be a tree node. A child that yields some other object, such as a
        /// boxed bit number, raises InvalidCastException, while a null child passes through as
        /// null.
        /// </summary>
        private Expression CreateExpression( Token token )
        {
            return (Expression)this.CreateObject( token );
        }

        /// <summary>
        /// Turns a leaf into a value. Punctuation, operators and whitespace give null because the
        /// enclosing rule already encodes their meaning; bit numbers give a byte, and register
        /// names give a Variable.EType.
        /// </summary>
        private object CreateObjectFromTerminal( TerminalToken token )
        {
            switch ( (SymbolConstants)(token.Symbol).Id )
            {
                case SymbolConstants.SYMBOL_EOF :
                    // (EOF)
                    return null;
                case SymbolConstants.SYMBOL_ERROR :
                    // (Error)
                    return null;
                case SymbolConstants.SYMBOL_WHITESPACE :
                    // Whitespace
                    return null;
                case SymbolConstants.SYMBOL_EXCLAM :
                    // '!'
                    return null;
                case SymbolConstants.SYMBOL_AMP :
                    // '&'
                    return null;
                case SymbolConstants.SYMBOL_LPARAN :
                    // '('
                    return null;
                case SymbolConstants.SYMBOL_RPARAN :
                    // ')'
                    return null;
                case SymbolConstants.SYMBOL_DOT :
                    // '.'
                    return null;
                case SymbolConstants.SYMBOL_CARET :
                    // '^'
                    return null;
                case SymbolConstants.SYMBOL_PIPE :
                    // '|'
                    return null;
                case SymbolConstants.SYMBOL_MINUSGT :
                    // '->'
                    return null;
                case SymbolConstants.SYMBOL_BITNUMBER :
                    // BitNumber
                    CultureInfo enUS = new CultureInfo( "en-US" );
                       return Byte.Parse( token.Text, enUS );
                case SymbolConstants.SYMBOL_CHANNELSTATEREG :
                    // ChannelStateReg
                    Variable.EType type = Variable.EType.eChannelStateReg0;
                    type += Byte.Parse( token.Text.Substring( token.Text.Length - 1, 1 ) );
                    return type;
                case SymbolConstants.SYMBOL_GLOBALMEMORY :
                    // GlobalMemory
                    return Variable.EType.eGlobalMemory;
                case SymbolConstants.SYMBOL_STATUSTYS :
                    // StatusTYS
                    return Variable.EType.eeStatusSys;
                case SymbolConstants.SYMBOL_STATUSTYSADD :
                    // StatusTYSAdd
                    return Variable.EType.eeStatusSysAdd;
                case SymbolConstants.SYMBOL_STATEMENT :
                    // <Statement>
                    return null;
                case SymbolConstants.SYMBOL_LOGICRULE :
                    // <LogicRule>
                    return null;
                case SymbolConstants.SYMBOL_CONJEXPR :
                    // <ConjExpr>
                    return null;
                case SymbolConstants.SYMBOL_UNARYEXPR :
                    // <UnaryExpr>
                    return null;
                case SymbolConstants.SYMBOL_OPERAND :
                    // <Operand>
                    return null;
                case SymbolConstants.SYMBOL_VARIABLE :
                    // <Variable>
                    return null;
                case SymbolConstants.SYMBOL_LVALUE :
                    // <LValue>
                    return null;
                case SymbolConstants.SYMBOL_IDENTIFIER :
                    // <Identifier>
                    return null;
            }
            // Reached for a symbol id outside SymbolConstants.
            throw new SymbolException("Unknown symbol");                                                                
        }

        /// <summary>
        /// Builds one tree node per reduction. Left-recursive rules give left-associative trees, so
        /// "a | b ^ c" becomes Xor(Or(a, b), c). Because &amp; sits one level lower in the grammar,
        /// "a | b &amp; c" becomes Or(a, And(b, c)).
        /// </summary>
        public object CreateObjectFromNonterminal( NonterminalToken token )
        {
            switch ( (RuleConstants)(token.Rule).Id )
            {
                // Tokens[0] is the rule and Tokens[2] is the LValue variable; index 1 is the '->'
                // token.
                case RuleConstants.RULE_STATEMENT_MINUSGT :
                    // <Statement> ::= <Statement> '->' <LValue>
                    return new BinaryExpression( BinaryExpression.EOperation.eAssign, this.CreateExpression( token.Tokens[0] ) , this.CreateExpression( token.Tokens[2] ) );
                // Pass-through rules return the child's node unchanged, so no wrapper nodes appear
                // in the tree.
                case RuleConstants.RULE_STATEMENT :
                    // <Statement> ::= <LogicRule>
                    return this.CreateExpression( token.Tokens[0] );
                // The assignment target is a global-memory variable. Tokens[2] is the BitNumber
                // terminal, and its boxed byte is unboxed here.
                case RuleConstants.RULE_LVALUE_GLOBALMEMORY_DOT_BITNUMBER :
                    // <LValue> ::= GlobalMemory '.' BitNumber
                    return new Variable( Variable.EType.eGlobalMemory, (byte)this.CreateObject( token.Tokens[2] ) );  
                case RuleConstants.RULE_LOGICRULE_PIPE :
                    // <LogicRule> ::= <LogicRule> '|' <ConjExpr>
                    return new BinaryExpression( BinaryExpression.EOperation.eBitwiseOr, this.CreateExpression( token.Tokens[0] ) , this.CreateExpression( token.Tokens[2] ) );
                case RuleConstants.RULE_LOGICRULE_CARET :
                    // <LogicRule> ::= <LogicRule> '^' <ConjExpr>
                    return new BinaryExpression( BinaryExpression.EOperation.eBitwiseXor, this.CreateExpression( token.Tokens[0] ) , this.CreateExpression( token.Tokens[2] ) );
                case RuleConstants.RULE_LOGICRULE :
                    // <LogicRule> ::= <ConjExpr>
                    return this.CreateExpression( token.Tokens[0] );
                case RuleConstants.RULE_CONJEXPR_AMP :
                    // <ConjExpr> ::= <ConjExpr> '&' <UnaryExpr>
                    return new BinaryExpression( BinaryExpression.EOperation.eBitwiseAnd, this.CreateExpression( token.Tokens[0] ) , this.CreateExpression( token.Tokens[2] ) );
                case RuleConstants.RULE_CONJEXPR :
                    // <ConjExpr> ::= <UnaryExpr>
                    return this.CreateExpression(token.Tokens[0]);
                // The '!' is Tokens[0], so the operand sits at index 1. Repeated negations such as
                // "!!a" produce nested UnaryExpression nodes.
                case RuleConstants.RULE_UNARYEXPR_EXCLAM :
                    // <UnaryExpr> ::= '!' <UnaryExpr>
                    return new UnaryExpression( UnaryExpression.EOperation.eNegation, this.CreateExpression( token.Tokens[1] ));
                case RuleConstants.RULE_UNARYEXPR :
                    // <UnaryExpr> ::= <Operand>
                    return this.CreateExpression( token.Tokens[0] );
                case RuleConstants.RULE_OPERAND :
                    // <Operand> ::= <Variable>
                    return this.CreateExpression( token.Tokens[0] );
                // Parentheses leave no node of their own. Only the inner statement at Tokens[1] is
                // kept, and its shape carries the grouping.
                case RuleConstants.RULE_OPERAND_LPARAN_RPARAN :
                    // <Operand> ::= '(' <Statement> ')'
                    return this.CreateExpression(token.Tokens[1]);
                // Tokens[0] yields a boxed Variable.EType from an identifier rule and Tokens[2] a
                // boxed byte; the unboxing casts need exactly those types.
                case RuleConstants.RULE_VARIABLE_DOT_BITNUMBER :
                    // <Variable> ::= <Identifier> '.' BitNumber
                    return new Variable( (Variable.EType)this.CreateObject( token.Tokens[0] ), (byte)this.CreateObject( token.Tokens[2] ) );
                // Identifier rules return the terminal's EType unchanged, for use by the Variable
                // rule above.
                case RuleConstants.RULE_IDENTIFIER_GLOBALMEMORY :
                    // <Identifier> ::= GlobalMemory
                    return this.CreateObject( token.Tokens[0] );
                case RuleConstants.RULE_IDENTIFIER_CHANNELSTATEREG :
                    // <Identifier> ::= ChannelStateReg
                    return this.CreateObject( token.Tokens[0] );
                case RuleConstants.RULE_IDENTIFIER_STATUSSYS :
                    // <Identifier> ::= StatusTYS               
                    return this.CreateObject( token.Tokens[0] );
                case RuleConstants.RULE_IDENTIFIER_STATUSSYSADD :
                    // <Identifier> ::= StatusTYSAdd
                    return this.CreateObject( token.Tokens[0] );
            }
            // Reached for a rule id outside RuleConstants.
            throw new RuleException("Unknown rule");                                                                                
        }
    }
}
