using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using com.calitha.goldparser;
using com.calitha.commons;

namespace Calvotro.ModuleConfigurator.MK22CellFormula.MathExpression
{
	/// <summary>
	/// Builds an Expression tree from a formula with the GOLD parser loaded from the grammar
	/// resource; constants are collected into Constants and referred to by their slot.
	/// </summary>
	public class MyParser
	{
		//*************************************
		// Nested types
		//*************************************
		/// <summary>
		/// The symbol and rule ids must match the loaded grammar table (MathExpression) exactly.
		/// </summary>
		private enum SymbolConstants : int
		{
			SYMBOL_EOF          =  0, // (EOF)
			SYMBOL_ERROR        =  1, // (Error)
			SYMBOL_WHITESPACE   =  2, // Whitespace
			SYMBOL_LPARAN       =  3, // '('
			SYMBOL_RPARAN       =  4, // ')'
			SYMBOL_TIMES        =  5, // '*'
			SYMBOL_PLUS         =  6, // '+'
			SYMBOL_MINUS        =  7, // '-'
			SYMBOL_DIV          =  8, // '/'
			SYMBOL_CHANNEL      =  9, // Channel
			SYMBOL_CURRENT      = 10, // Current
			SYMBOL_FLOAT        = 11, // Float
			SYMBOL_EXPRESSION   = 12, // <Expression>
			SYMBOL_MULTEXP      = 13, // <MultExp>
			SYMBOL_NEGATEEXP    = 14, // <NegateExp>
			SYMBOL_VALUE        = 15  // <Value>
		};

		private enum RuleConstants : int
		{
			RULE_EXPRESSION_PLUS        =  0, // <Expression> ::= <Expression> '+' <MultExp>
			RULE_EXPRESSION_MINUS       =  1, // <Expression> ::= <Expression> '-' <MultExp>
			RULE_EXPRESSION             =  2, // <Expression> ::= <MultExp>
			RULE_MULTEXP_TIMES          =  3, // <MultExp> ::= <MultExp> '*' <NegateExp>
			RULE_MULTEXP_DIV            =  4, // <MultExp> ::= <MultExp> '/' <NegateExp>
			RULE_MULTEXP                =  5, // <MultExp> ::= <NegateExp>
			RULE_NEGATEEXP_MINUS        =  6, // <NegateExp> ::= '-' <Value>
			RULE_NEGATEEXP              =  7, // <NegateExp> ::= <Value>
			RULE_VALUE_CHANNEL          =  8, // <Value> ::= Channel
			RULE_VALUE_CURRENT          =  9, // <Value> ::= Current
			RULE_VALUE_FLOAT            = 10, // <Value> ::= Float
			RULE_VALUE_LPARAN_RPARAN    = 11  // <Value> ::= '(' <Expression> ')'
		};

		/// <summary>
		/// Constant slots stored in front of the instructions (8 floats, 32 bytes).
		/// </summary>
		public const int MAX_CONSTANT_NUM = 8;

		//*************************************
		// Atributes
		//*************************************
		private LALRParser m_Parser;
		private List<float> m_Constants = new List<float>();
		private CultureInfo m_Culture = new CultureInfo("en-US");

		//*************************************
		// Constructors
		//*************************************
		public MyParser(string filename)
		{
			FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
			Init(stream);
			stream.Close();
		}

		public MyParser(string baseName, string resourceName)
		{
			byte[] bytes = ResourceUtil.GetByteArrayResource(Assembly.GetExecutingAssembly(),
			                                                 baseName, resourceName);
			MemoryStream stream = new MemoryStream(bytes);
			Init(stream);
			stream.Close();
		}

		public MyParser(Stream stream)
		{
			Init(stream);
		}

		private void Init(Stream stream)
		{
			CGTReader reader = new CGTReader(stream);
			m_Parser = reader.CreateNewParser();
			// The handlers below index child tokens by position, so single-child reductions stay.
			m_Parser.TrimReductions = false;
			m_Parser.StoreTokens = LALRParser.StoreTokensMode.NoUserObject;
		}

		//*************************************
		// Properties
		//*************************************
		/// <summary>
		/// Constants of the last parsed formula, in slot order.
		/// </summary>
		public float[] Constants {
			get {
				return m_Constants.ToArray();
			}
		}

		//*************************************
		// Methods
		//*************************************
		/// <summary>
		/// Null when the text has errors, reported through the handlers set below; a ninth constant
		/// throws ConstantOverflowException.
		/// </summary>
		public Expression Parse(string source)
		{
			m_Constants.Clear();
			NonterminalToken token = m_Parser.Parse(source);
			if (null != token) {
				return CreateExpression(token);
			}
			return null;
		}

		public void setTokenErrorHandler(LALRParser.TokenErrorHandler handler)
		{
			m_Parser.OnTokenError += handler;
		}

		public void setParseErrorHandler(LALRParser.ParseErrorHandler handler)
		{
			m_Parser.OnParseError += handler;
		}

		private object CreateObject(Token token)
		{
			if (token is TerminalToken) {
				return CreateObjectFromTerminal((TerminalToken)token);
			}
			return CreateObjectFromNonterminal((NonterminalToken)token);
		}

		private Expression CreateExpression(Token token)
		{
			return (Expression)CreateObject(token);
		}

		/// <summary>
		/// Channels and currents give their variable ("ch1" is index 0), a constant takes the next
		/// slot; punctuation gives null.
		/// </summary>
		private object CreateObjectFromTerminal(TerminalToken token)
		{
			switch ((SymbolConstants)token.Symbol.Id) {
				case SymbolConstants.SYMBOL_CHANNEL: {
					return new Variable(Variable.EType.eChannel, (byte)(Byte.Parse(token.Text.Substring(2), m_Culture) - 1));
				}
				case SymbolConstants.SYMBOL_CURRENT: {
					return new Variable(Variable.EType.eCurrent, (byte)(Byte.Parse(token.Text.Substring(1), m_Culture) - 1));
				}
				case SymbolConstants.SYMBOL_FLOAT: {
					if (m_Constants.Count == MAX_CONSTANT_NUM) {
						throw new ConstantOverflowException(token);
					}
					m_Constants.Add(Single.Parse(token.Text, m_Culture));
					return new FloatValue((byte)(m_Constants.Count - 1));
				}
				case SymbolConstants.SYMBOL_EOF:
				case SymbolConstants.SYMBOL_ERROR:
				case SymbolConstants.SYMBOL_WHITESPACE:
				case SymbolConstants.SYMBOL_LPARAN:
				case SymbolConstants.SYMBOL_RPARAN:
				case SymbolConstants.SYMBOL_TIMES:
				case SymbolConstants.SYMBOL_PLUS:
				case SymbolConstants.SYMBOL_MINUS:
				case SymbolConstants.SYMBOL_DIV: {
					return null;
				}
			}
			throw new ArgumentException("Unknown symbol " + token.Symbol);
		}

		/// <summary>
		/// Token indexes follow the right-hand side: 0 and 2 are the operands of "a op b", 1 is the
		/// operand after '-' or inside '('.
		/// </summary>
		private object CreateObjectFromNonterminal(NonterminalToken token)
		{
			switch ((RuleConstants)token.Rule.Id) {
				case RuleConstants.RULE_EXPRESSION_PLUS: {
					return new BinaryExpression(BinaryExpression.EOperation.eAddition,
					                            CreateExpression(token.Tokens[0]), CreateExpression(token.Tokens[2]));
				}
				case RuleConstants.RULE_EXPRESSION_MINUS: {
					return new BinaryExpression(BinaryExpression.EOperation.eSubtraction,
					                            CreateExpression(token.Tokens[0]), CreateExpression(token.Tokens[2]));
				}
				case RuleConstants.RULE_MULTEXP_TIMES: {
					return new BinaryExpression(BinaryExpression.EOperation.eMultiplication,
					                            CreateExpression(token.Tokens[0]), CreateExpression(token.Tokens[2]));
				}
				case RuleConstants.RULE_MULTEXP_DIV: {
					return new BinaryExpression(BinaryExpression.EOperation.eDivision,
					                            CreateExpression(token.Tokens[0]), CreateExpression(token.Tokens[2]));
				}
				case RuleConstants.RULE_NEGATEEXP_MINUS: {
					return new UnaryExpression(UnaryExpression.EOperation.eUnaryMinus, CreateExpression(token.Tokens[1]));
				}
				case RuleConstants.RULE_VALUE_LPARAN_RPARAN: {
					return CreateExpression(token.Tokens[1]);
				}
				case RuleConstants.RULE_EXPRESSION:
				case RuleConstants.RULE_MULTEXP:
				case RuleConstants.RULE_NEGATEEXP:
				case RuleConstants.RULE_VALUE_CHANNEL:
				case RuleConstants.RULE_VALUE_CURRENT:
				case RuleConstants.RULE_VALUE_FLOAT: {
					return CreateObject(token.Tokens[0]);
				}
			}
			throw new ArgumentException("Unknown rule " + token.Rule);
		}
	}
}
