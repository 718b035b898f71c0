// Stand-in for the Calitha GOLD parser engine (com.calitha.goldparser): LALRParser, the LR driver over the
// tables CGTReader builds. Terminals are matched by longest match (the first listed wins a tie), whitespace
// is skipped, the tree keeps every reduction unless TrimReductions is set, and an error raises OnTokenError
// or OnParseError with the offending token and its position before Parse returns null.
using System.Collections.Generic;

namespace com.calitha.goldparser
{
    public class LALRParser
    {
        public enum StoreTokensMode { NoUserObject }

        public delegate void TokenErrorHandler(LALRParser parser, TokenErrorEventArgs args);
        public delegate void ParseErrorHandler(LALRParser parser, ParseErrorEventArgs args);

        public event TokenErrorHandler OnTokenError;
        public event ParseErrorHandler OnParseError;

        private readonly ParseTables m_Tables;

        internal LALRParser(ParseTables tables)
        {
            m_Tables = tables;
        }

        /// <summary>True: a reduction with one nonterminal child is replaced by that child.</summary>
        public bool TrimReductions { get; set; }

        /// <summary>Every reduction keeps its tokens (there are no user objects here).</summary>
        public StoreTokensMode StoreTokens { get; set; }

        /// <summary>The tree of the start symbol, or null after an error event.</summary>
        public NonterminalToken Parse(string input)
        {
            Stack<int> states = new Stack<int>();
            Stack<Token> tokens = new Stack<Token>();
            states.Push(0);
            int position = 0;
            TerminalToken lookahead = NextToken(input, ref position);
            while (lookahead != null)
            {
                ParseAction action;
                if (!m_Tables.Actions[states.Peek()].TryGetValue(lookahead.Symbol.Id, out action))
                {
                    if (OnParseError != null)
                        OnParseError(this, new ParseErrorEventArgs(lookahead));
                    return null;
                }
                if (action.Kind == ActionKind.Accept)
                    return (NonterminalToken)tokens.Pop();
                if (action.Kind == ActionKind.Shift)
                {
                    states.Push(action.Target);
                    tokens.Push(lookahead);
                    lookahead = NextToken(input, ref position);
                    continue;
                }
                Rule rule = m_Tables.Rules[action.Target];
                Token[] children = new Token[rule.Rhs.Length];
                for (int i = children.Length - 1; i >= 0; i--)
                {
                    states.Pop();
                    children[i] = tokens.Pop();
                }
                bool trim = TrimReductions && children.Length == 1 && children[0] is NonterminalToken;
                tokens.Push(trim ? children[0] : new NonterminalToken(rule, children));
                states.Push(m_Tables.Gotos[states.Peek()][rule.Lhs.Id]);
            }
            return null;
        }

        /// <summary>The next token after any whitespace, (EOF) at the end, or null after a token error.</summary>
        private TerminalToken NextToken(string input, ref int position)
        {
            while (position < input.Length)
            {
                Symbol best = null;
                int length = 0;
                foreach (KeyValuePair<Symbol, System.Text.RegularExpressions.Regex> pattern in m_Tables.Patterns)
                {
                    System.Text.RegularExpressions.Match match = pattern.Value.Match(input, position);
                    if (match.Success && match.Length > length)
                    {
                        best = pattern.Key;
                        length = match.Length;
                    }
                }
                if (best == null)
                {
                    TerminalToken bad = new TerminalToken(m_Tables.Error, input.Substring(position, 1), new Location(position));
                    if (OnTokenError != null)
                        OnTokenError(this, new TokenErrorEventArgs(bad));
                    return null;
                }
                TerminalToken token = new TerminalToken(best, input.Substring(position, length), new Location(position));
                position += length;
                if (best != m_Tables.Whitespace)
                    return token;
            }
            return new TerminalToken(m_Tables.Eof, "", new Location(input.Length));
        }
    }
}
