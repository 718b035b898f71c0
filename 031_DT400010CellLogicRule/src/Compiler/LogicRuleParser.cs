/*
 * Turns logic-rule text into an expression tree. A LALR parser is built once from a compiled
 * grammar table, which can come from a file, an embedded resource or a stream. Parse runs that
 * parser over the source text, and CreateObject walks the resulting reduction tree recursively,
 * sending terminals to CreateObjectFromTerminal and reductions to CreateObjectFromNonterminal.
 * Terminals become plain values: a Variable.EType, a byte, or null. Reductions combine those
 * values into Variable, UnaryExpression and BinaryExpression nodes. Ids that the table yields but
 * the enums lack raise SymbolException or RuleException.
 */
using System;
using System.IO;
using System.Reflection;

using com.calitha.goldparser;

using com.calitha.commons;

namespace DT400_010_CellLogicRule.Compiler
{
    /// <summary>
    /// Thrown by CreateObjectFromTerminal when a terminal's symbol id has no case in
    /// SymbolConstants.
    /// </summary>
    [Serializable]
    public class SymbolException : Exception
    {
        public SymbolException(string message) : base(message) { }
        public SymbolException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Lets runtime serialization rebuild the exception, as a [Serializable] exception type
        /// needs.
        /// </summary>
        protected SymbolException(
        System.Runtime.Serialization.SerializationInfo info,
        System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }

    /// <summary>
    /// Thrown by CreateObjectFromNonterminal when a reduction's rule id has no case in
    /// RuleConstants.
    /// </summary>
    [Serializable]
    public class RuleException : Exception
    {
        public RuleException(string message) : base(message) { }
        public RuleException(string message, Exception inner) : base(message, inner) { }
        protected RuleException(
        System.Runtime.Serialization.SerializationInfo info,
        System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }

    public class LogicRuleParser
    {
        #region Prisvate Nested Type

        /// <summary>
        /// Symbol ids as numbered in the grammar table. Each token's id is cast to this enum, so
        /// the values must match the table the parser is built from, not the order of declaration;
        /// for example, the identifier ids 12 to 25 are listed out of order.
        /// </summary>
        private enum SymbolConstants : int
        {
            SYMBOL_EOF                  = 0,       // (EOF)
            SYMBOL_ERROR                = 1,       // (Error)
            SYMBOL_WHITESPACE           = 2,       // Whitespace
            SYMBOL_EXCLAM               = 3,        // '!'
            SYMBOL_AMP                  = 4,        // '&'
            SYMBOL_LPARAN               = 5,        // '('
            SYMBOL_RPARAN               = 6,        // ')'
            SYMBOL_DOT                  = 7,        // '.'
            SYMBOL_CARET                = 8,        // '^'
            SYMBOL_PIPE                 = 9,        // '|'
            SYMBOL_MINUSGT              = 10,        // '->'
            SYMBOL_BITNUMBER            = 11,        // BitNumber
            SYMBOL_MemoryCycle          = 17,        // MemoryCycle
            SYMBOL_MemoryGlobal         = 18,        // MemoryGlobal
            SYMBOL_MemoryLocal          = 19,        // MemoryLocal
            SYMBOL_MemorySetPC          = 20,        // MemorySetPC
            SYMBOL_SysStatusError       = 23,        // SysStatusError
            SYMBOL_SysStatusGlobal      = 24,        // SysStatusGlobal
            SYMBOL_SysStatusWarning     = 25,        // SysStatusWarning
            SYMBOL_StatusFrequency      = 21,        // StatusFrequency
            SYMBOL_StatusVariable       = 22,        // StatusVariable
            SYMBOL_cnTestPoint          = 14,        // cnTestPoint
            SYMBOL_cnTestStability      = 15,        // cnTestStability
            SYMBOL_cnTestJumpFlag       = 13,        // cnTestJumpFlag
            SYMBOL_cnTestJumpActive     = 12,        // cnTestJumpActive
            SYMBOL_cnTestTrend          = 16,        // cnTestTrend
            SYMBOL_CONJEXPR             = 26,        // <ConjExpr>
            SYMBOL_IDENTIFIER           = 27,        // <Identifier>
            SYMBOL_LOGICRULE            = 28,        // <LogicRule>
            SYMBOL_LVALUE               = 29,        // <LValue>
            SYMBOL_OPERAND              = 30,        // <Operand>
            SYMBOL_STATEMENT            = 31,        // <Statement>
            SYMBOL_UNARYEXPR            = 32,        // <UnaryExpr>
            SYMBOL_VARIABLE             = 33         // <Variable>
        };

        /// <summary>
        /// Rule ids from the same table, each shown with its production. '!' binds tightest, then
        /// '&amp;', then '|' and '^' on one shared level, and '-&gt;' loosest; every binary level
        /// recurses to the left.
        /// </summary>
        private enum RuleConstants : int
        {
            RULE_STATEMENT_MINUSGT                       = 0, // <Statement> ::= <Statement> '->' <LValue>
            RULE_STATEMENT                               = 1, // <Statement> ::= <LogicRule>
            /// <summary>
            /// Only MemoryGlobal can be the target of '-&gt;'.
            /// </summary>
            RULE_LVALUE_GLOBALMEMORY_DOT_BITNUMBER       = 2, // <LValue> ::= MemoryGlobal '.' BitNumber
            RULE_LOGICRULE_PIPE                          = 3, // <LogicRule> ::= <LogicRule> '|' <ConjExpr>
            RULE_LOGICRULE_CARET                         = 4, // <LogicRule> ::= <LogicRule> '^' <ConjExpr>
            RULE_LOGICRULE                               = 5, // <LogicRule> ::= <ConjExpr>
            RULE_CONJEXPR_AMP                            = 6, // <ConjExpr> ::= <ConjExpr> '&' <UnaryExpr>
            RULE_CONJEXPR                                = 7, // <ConjExpr> ::= <UnaryExpr>
            RULE_UNARYEXPR_EXCLAM                        = 8, // <UnaryExpr> ::= '!' <UnaryExpr>
            RULE_UNARYEXPR                               = 9, // <UnaryExpr> ::= <Operand>
            RULE_OPERAND                                = 10, // <Operand> ::= <Variable>
            /// <summary>
            /// A parenthesised &lt;Statement&gt; lets an assignment appear inside an operand.
            /// </summary>
            RULE_OPERAND_LPARAN_RPARAN                  = 11, // <Operand> ::= '(' <Statement> ')'
            RULE_VARIABLE_DOT_BITNUMBER                 = 12, // <Variable> ::= <Identifier> '.' BitNumber
            RULE_IDENTIFIER_SysStatusGlobal             = 13, // <Identifier> ::= SysStatusGlobal
            RULE_IDENTIFIER_SysStatusError              = 14, // <Identifier> ::= SysStatusError
            RULE_IDENTIFIER_SysStatusWarning            = 15, // <Identifier> ::= SysStatusWarning
            RULE_IDENTIFIER_MemorySetPC                 = 16, // <Identifier> ::= MemorySetPC
            RULE_IDENTIFIER_MemoryGlobal                = 17, // <Identifier> ::= MemoryGlobal
            RULE_IDENTIFIER_MemoryCycle                 = 18, // <Identifier> ::= MemoryCycle
            RULE_IDENTIFIER_MemoryLocal                 = 19, // <Identifier> ::= MemoryLocal
            RULE_IDENTIFIER_StatusFrequency             = 20, // <Identifier> ::= StatusFrequency
            RULE_IDENTIFIER_StatusVariable              = 21, // <Identifier> ::= StatusVariable
            RULE_IDENTIFIER_cnTestPoint                 = 22, // <Identifier> ::= cnTestPoint
            RULE_IDENTIFIER_cnTestStability             = 23, // <Identifier> ::= cnTestStability
            RULE_IDENTIFIER_cnTestJumpFlag              = 24, // <Identifier> ::= cnTestJumpFlag
            RULE_IDENTIFIER_cnTestJumpActive            = 25, // <Identifier> ::= cnTestJumpActive
            RULE_IDENTIFIER_cnTestTrend                 = 26, // <Identifier> ::= cnTestTrend
        }

        #endregion

        #region Fields

        /// <summary>
        /// Built once by Init and reused for every Parse call; the error handlers are attached to
        /// this instance.
        /// </summary>
        private LALRParser m_Parser = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Opens the compiled grammar table file read-only; Init builds the parser from it before
        /// the stream is closed.
        /// </summary>
        public LogicRuleParser(string filename)
        {
            FileStream baseFileStream;

            baseFileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
            Init(baseFileStream);
            baseFileStream.Close();
        }

        public LogicRuleParser(string baseName, string resourceName)
        {
            // Reads the grammar table from a resource of the executing assembly. FormulaEditor
            // passes "DT400_010_CellLogicRule.Properties.Resources" and "LogicRule".
            byte[] baseResource = ResourceUtil.GetByteArrayResource(Assembly.GetExecutingAssembly(), baseName, resourceName);
            MemoryStream baseMemStream = new MemoryStream(baseResource);

            Init(baseMemStream);
            baseMemStream.Close();
        }

        /// <summary>
        /// The caller keeps the stream; it is not closed here.
        /// </summary>
        public LogicRuleParser(Stream stream)
        {
            Init(stream);
        }

        private void Init(Stream stream)
        {
            CGTReader reader = new CGTReader(stream);
            m_Parser = reader.CreateNewParser();

            // With trimming off, one-child reductions such as <Statement> ::= <LogicRule> stay in
            // the tree as their own tokens, so CreateObjectFromNonterminal needs its pass-through
            // cases.
            m_Parser.TrimReductions = false;
            m_Parser.StoreTokens = LALRParser.StoreTokensMode.NoUserObject;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the root Expression, or null when the parser yields no token. Token and parse
        /// errors reach the handlers registered through SetTokenErrorHandler and
        /// SetParseErrorHandler while this call runs.
        /// </summary>
        public Expression Parse(string source)
        {
			NonterminalToken token = m_Parser.Parse(source);
			if (null != token)
			{
				// The as cast yields null rather than throwing when the root object is not an
				// Expression.
				return CreateObject(token) as Expression;
			}
			else
			{
				return null;
			}
        }

        public void SetTokenErrorHandler(LALRParser.TokenErrorHandler handler)
        {
            // Handlers are added with +=, so calling this twice registers both handlers.
            m_Parser.OnTokenError += handler;
        }

        public void SetParseErrorHandler(LALRParser.ParseErrorHandler handler)
        {
            m_Parser.OnParseError += handler;
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Dispatches on token kind. The result is an Expression, a boxed Variable.EType, a boxed
        /// byte or null, depending on the token.
        /// </summary>
        private object CreateObject(Token token)
        {
            return  (token is TerminalToken) ?
                            CreateObjectFromTerminal((TerminalToken)token) :
                            CreateObjectFromNonterminal((NonterminalToken)token);
        }

        private Expression CreateExpression(Token token)
        {
            // A null object comes back as null; any other object that is not an Expression throws
            // InvalidCastException.
            return ((Expression)CreateObject(token));
        }

        /// <summary>
        /// Gives each terminal its value. Operators and punctuation give null, because their
        /// meaning comes from the rule that contains them.
        /// </summary>
        private object CreateObjectFromTerminal(TerminalToken token)
        {
            switch ((SymbolConstants)((Symbol)token.Symbol).Id)
            {
                case SymbolConstants.SYMBOL_EOF:        			return null; // (EOF)
                case SymbolConstants.SYMBOL_ERROR:        			return null; // (Error)
                case SymbolConstants.SYMBOL_WHITESPACE:         	return null; // Whitespace
                case SymbolConstants.SYMBOL_EXCLAM:        			return null; // '!'
                case SymbolConstants.SYMBOL_AMP:        			return null; // '&'
                case SymbolConstants.SYMBOL_LPARAN:        			return null; // '('
                case SymbolConstants.SYMBOL_RPARAN:        			return null; // ')'
                case SymbolConstants.SYMBOL_DOT:        			return null; // '.'
                case SymbolConstants.SYMBOL_CARET:        			return null; // '^'
                case SymbolConstants.SYMBOL_PIPE:        			return null; // '|'
                case SymbolConstants.SYMBOL_MINUSGT:        		return null; // '->'
                // Uses a fixed en-US culture so the result does not depend on the user's locale.
                // Text above 255, such as "MemoryGlobal.300", makes Byte.Parse throw
                // OverflowException.
                case SymbolConstants.SYMBOL_BITNUMBER:        		return Byte.Parse(token.Text, new System.Globalization.CultureInfo("en-US")); // BitNumber
                case SymbolConstants.SYMBOL_SysStatusGlobal:        return Variable.EType.eSysStatusGlobal; // 'SysStatusGlobal'
                case SymbolConstants.SYMBOL_SysStatusError:        	return Variable.EType.eSysStatusError; // 'SysStatusError'
                case SymbolConstants.SYMBOL_SysStatusWarning:       return Variable.EType.eSysStatusWarning; // 'SysStatusWarning'
                case SymbolConstants.SYMBOL_MemorySetPC:        	return Variable.EType.eMemorySetPC; // 'MemorySetPC'
                case SymbolConstants.SYMBOL_MemoryGlobal:        	return Variable.EType.eMemoryGlobal; // 'MemoryGlobal'
                case SymbolConstants.SYMBOL_MemoryCycle:        	return Variable.EType.eMemoryCycle; // 'MemoryCycle'
                case SymbolConstants.SYMBOL_MemoryLocal:        	return Variable.EType.eMemoryPort; // 'MemoryLocal'
				case SymbolConstants.SYMBOL_StatusFrequency:        return Variable.EType.eStatusFrequency; // 'StatusFrequency'
				case SymbolConstants.SYMBOL_StatusVariable:         return Variable.EType.eStatusVariable; // 'StatusVariable'
                case SymbolConstants.SYMBOL_cnTestPoint:        	return Variable.EType.ecnTestPoint; // 'cnTestPoint'
                case SymbolConstants.SYMBOL_cnTestStability:        return Variable.EType.ecnTestStability; // 'cnTestStability'
                case SymbolConstants.SYMBOL_cnTestJumpFlag:        	return Variable.EType.ecnTestJumpFlag; // 'cnTestJumpFlag'
                case SymbolConstants.SYMBOL_cnTestJumpActive:        return Variable.EType.ecnTestJumpActive; // 'cnTestJumpActive'
				case SymbolConstants.SYMBOL_cnTestTrend:            return Variable.EType.ecnTestTrend; // 'cnTestTrend'
                // Nonterminal ids also have cases here and give null.
                case SymbolConstants.SYMBOL_CONJEXPR:            	return null; // <ConjExpr>
                case SymbolConstants.SYMBOL_IDENTIFIER:        		return null; // <Identifier>
                case SymbolConstants.SYMBOL_LOGICRULE:        		return null; // <LogicRule>
                case SymbolConstants.SYMBOL_LVALUE:        			return null; // <LValue>
                case SymbolConstants.SYMBOL_OPERAND:        		return null; // <Operand>
                case SymbolConstants.SYMBOL_STATEMENT:        		return null; // <Statement>
                case SymbolConstants.SYMBOL_UNARYEXPR:        		return null; // <UnaryExpr>
                case SymbolConstants.SYMBOL_VARIABLE:        		return null; // <Variable>
                // Any id outside SymbolConstants ends the walk with SymbolException.
                default:                                throw new SymbolException("Unknown symbol");
            }
        }

        /// <summary>
        /// Builds the node for one reduction by recursing only into the child tokens it needs,
        /// picking them by index. For example, "!SysStatusError.2 &amp; MemoryCycle.5 -&gt;
        /// MemoryGlobal.1" becomes an eAssign node. Its left side is an eBitwiseAnd of (eNegation
        /// of Variable(eSysStatusError, 2)) and Variable(eMemoryCycle, 5), and its right side is
        /// Variable(eMemoryGlobal, 1).
        /// </summary>
        public object CreateObjectFromNonterminal(NonterminalToken token)
        {
            switch ((RuleConstants)token.Rule.Id)
            {
                // Tokens[1] is '->' and is skipped. The grammar recurses to the left, so "a -> b
                // -> c" assigns a to b first and then the result to c.
                case RuleConstants.RULE_STATEMENT_MINUSGT:          // <Statement> ::= <Statement> '->' <LValue>
                    return new BinaryExpression(BinaryExpression.EOperation.eAssign, CreateExpression(token.Tokens[0]), CreateExpression(token.Tokens[2]));
                case RuleConstants.RULE_STATEMENT:                  // <Statement> ::= <LogicRule>
                    return CreateExpression(token.Tokens[0]);
                case RuleConstants.RULE_LVALUE_GLOBALMEMORY_DOT_BITNUMBER: //  <LValue> ::= MemoryGlobal '.' BitNumber
                    // Tokens[0], the MemoryGlobal terminal, is not read: the type is fixed here,
                    // and only the BitNumber at Tokens[2] is converted.
                    return new Variable(Variable.EType.eMemoryGlobal, (byte)CreateObject(token.Tokens[2]));
                case RuleConstants.RULE_LOGICRULE_PIPE:             // <LogicRule> ::= <LogicRule> '|' <ConjExpr>
                    // Tokens[1] is the operator. Because of left recursion, "a | b ^ c" becomes
                    // Xor(Or(a, b), c).
                    return new BinaryExpression(BinaryExpression.EOperation.eBitwiseOr, CreateExpression(token.Tokens[0]), CreateExpression(token.Tokens[2]));
                case RuleConstants.RULE_LOGICRULE_CARET:             // <LogicRule> ::= <LogicRule> '^' <ConjExpr>
                    return new BinaryExpression(BinaryExpression.EOperation.eBitwiseXor, CreateExpression(token.Tokens[0]), CreateExpression(token.Tokens[2]));
                case RuleConstants.RULE_LOGICRULE:          // <LogicRule> ::= <ConjExpr>
                    return CreateExpression(token.Tokens[0]);
                case RuleConstants.RULE_CONJEXPR_AMP:           // <ConjExpr> ::= <ConjExpr> '&' <UnaryExpr>
                    return new BinaryExpression(BinaryExpression.EOperation.eBitwiseAnd, CreateExpression(token.Tokens[0]), CreateExpression(token.Tokens[2]));
                case RuleConstants.RULE_CONJEXPR:           // <ConjExpr> ::= <UnaryExpr>
                    return CreateExpression(token.Tokens[0]);
                case RuleConstants.RULE_UNARYEXPR_EXCLAM:           // <UnaryExpr> ::= '!' <UnaryExpr>
                    // The operand follows '!' at Tokens[1]; "!!a" nests two negations.
                    return new UnaryExpression(UnaryExpression.EOperation.eNegation, CreateExpression(token.Tokens[1]));
                case RuleConstants.RULE_UNARYEXPR:          // <UnaryExpr> ::= <Operand>
                    return CreateExpression(token.Tokens[0]);
                case RuleConstants.RULE_OPERAND:            // <Operand> ::= <Variable>
                    return CreateExpression(token.Tokens[0]);
                case RuleConstants.RULE_OPERAND_LPARAN_RPARAN:      // <Operand> ::= '(' <Statement> ')'
                    // Tokens[0] and Tokens[2] are the parentheses. The inner node is returned as
                    // it is, so grouping adds no node of its own.
                    return CreateExpression(token.Tokens[1]);
                case RuleConstants.RULE_VARIABLE_DOT_BITNUMBER:         // <Variable> ::= <Identifier> '.' BitNumber
                    // Tokens[0] is an <Identifier> reduction that returns a boxed Variable.EType,
                    // and Tokens[2] is the boxed byte from BitNumber; both unboxing casts depend
                    // on those cases. For example, "StatusVariable.7" gives
                    // Variable(eStatusVariable, 7).
                    return new Variable((Variable.EType)CreateObject(token.Tokens[0]), (byte)CreateObject(token.Tokens[2]));
                case RuleConstants.RULE_IDENTIFIER_SysStatusGlobal:         // <Identifier> ::= SysStatusGlobal
                    // Each identifier rule passes its terminal's Variable.EType up unchanged. That
                    // is a type value, not an Expression, so only the <Variable> case consumes it.
                    return CreateObject(token.Tokens[0]);
                case RuleConstants.RULE_IDENTIFIER_SysStatusError:          // <Identifier> ::= SysStatusError
                    return CreateObject(token.Tokens[0]);
                case RuleConstants.RULE_IDENTIFIER_SysStatusWarning:            // <Identifier> ::= SysStatusWarning
                    return CreateObject(token.Tokens[0]);
                case RuleConstants.RULE_IDENTIFIER_MemorySetPC:         // <Identifier> ::= MemorySetPC
                    return CreateObject(token.Tokens[0]);
                case RuleConstants.RULE_IDENTIFIER_MemoryGlobal:            // <Identifier> ::= MemoryGlobal
                    return CreateObject(token.Tokens[0]);
                case RuleConstants.RULE_IDENTIFIER_MemoryCycle:         // <Identifier> ::= MemoryCycle
                    return CreateObject(token.Tokens[0]);
                case RuleConstants.RULE_IDENTIFIER_MemoryLocal:         // <Identifier> ::= MemoryLocal
                    return CreateObject(token.Tokens[0]);
                case RuleConstants.RULE_IDENTIFIER_StatusFrequency:         // <Identifier> ::= StatusFrequency
                    return CreateObject(token.Tokens[0]);
                case RuleConstants.RULE_IDENTIFIER_StatusVariable:          // <Identifier> ::= StatusVariable
                    return CreateObject(token.Tokens[0]);
                case RuleConstants.RULE_IDENTIFIER_cnTestPoint:         // <Identifier> ::= cnTestPoint
                    return CreateObject(token.Tokens[0]);
                case RuleConstants.RULE_IDENTIFIER_cnTestStability:         // <Identifier> ::= cnTestStability
                    return CreateObject(token.Tokens[0]);
                case RuleConstants.RULE_IDENTIFIER_cnTestJumpFlag:          // <Identifier> ::= cnTestJumpFlag
                    return CreateObject(token.Tokens[0]);
                case RuleConstants.RULE_IDENTIFIER_cnTestJumpActive:            // <Identifier> ::= cnTestJumpActive
                    return CreateObject(token.Tokens[0]);
				case RuleConstants.RULE_IDENTIFIER_cnTestTrend:             // <Identifier> ::= cnTestTrend
                    return CreateObject(token.Tokens[0]);
                // A rule id outside RuleConstants ends the walk with RuleException.
                default:                                    throw new RuleException("Unknown rule");
            }
        }

        #endregion
    }
}
