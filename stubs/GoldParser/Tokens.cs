// Stand-in for the Calitha GOLD parser engine (com.calitha.goldparser): the symbols, rules and tokens the
// parsers of the rule and formula cells read (Symbol.Id, Rule.Id, TerminalToken.Text/Location,
// NonterminalToken.Rule/Tokens).
namespace com.calitha.goldparser
{
    /// <summary>A grammar symbol; Id is its position in the grammar text's symbol list.</summary>
    public class Symbol
    {
        internal Symbol(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; private set; }
        internal string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>A production; Id is its position in the grammar text's rule list.</summary>
    public class Rule
    {
        internal Rule(int id, Symbol lhs, Symbol[] rhs)
        {
            Id = id;
            Lhs = lhs;
            Rhs = rhs;
        }

        public int Id { get; private set; }
        internal Symbol Lhs { get; private set; }
        internal Symbol[] Rhs { get; private set; }

        public override string ToString()
        {
            return Lhs + " ::= " + string.Join(" ", (object[])Rhs);
        }
    }

    /// <summary>Where a token starts in the parsed text (zero-based character offset).</summary>
    public class Location
    {
        internal Location(int position)
        {
            Position = position;
        }

        public int Position { get; private set; }
    }

    public abstract class Token
    {
    }

    public class TerminalToken : Token
    {
        internal TerminalToken(Symbol symbol, string text, Location location)
        {
            Symbol = symbol;
            Text = text;
            Location = location;
        }

        public Symbol Symbol { get; private set; }
        public string Text { get; private set; }
        public Location Location { get; private set; }

        /// <summary>The token's text (the symbol's name at the end of the input), as the error messages show it.</summary>
        public override string ToString()
        {
            return Text.Length > 0 ? Text : Symbol.Name;
        }
    }

    /// <summary>A reduction: the rule and the tokens of its right-hand side, in order.</summary>
    public class NonterminalToken : Token
    {
        internal NonterminalToken(Rule rule, Token[] tokens)
        {
            Rule = rule;
            Tokens = tokens;
        }

        public Rule Rule { get; private set; }
        public Token[] Tokens { get; private set; }
    }

    public class TokenErrorEventArgs : System.EventArgs
    {
        internal TokenErrorEventArgs(TerminalToken token)
        {
            Token = token;
        }

        /// <summary>An (Error) token holding the character no terminal matches.</summary>
        public TerminalToken Token { get; private set; }
    }

    public class ParseErrorEventArgs : System.EventArgs
    {
        internal ParseErrorEventArgs(TerminalToken unexpectedToken)
        {
            UnexpectedToken = unexpectedToken;
        }

        public TerminalToken UnexpectedToken { get; private set; }
    }
}
