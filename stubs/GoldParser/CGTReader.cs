// Stand-in for the Calitha GOLD parser engine (com.calitha.goldparser): CGTReader. The real one reads a
// compiled grammar table (.cgt); this one reads the grammar as plain text and builds LR(1) parse tables
// from it when it is loaded. The text (each part ships one as its LogicRule / MathExpression resource):
//
//   # comment
//   [Terminals]                  one symbol a line, ids counted from 0 over both symbol sections
//   (EOF)                        end of input
//   (Error)                      the symbol of a token error
//   Whitespace   \s+             skipped between tokens
//   '->'                         a literal
//   BitNumber    [0-9]+          a name and its .NET regular expression
//   [Nonterminals]
//   <Statement>
//   [Rules]                      ids counted from 0; the first rule's left side is the start symbol
//   <Statement> ::= <Statement> '->' <LValue>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace com.calitha.goldparser
{
    /// <summary>
    /// These tables are canonical LR(1) rather than GOLD's LALR(1). For the same grammar this stub
    /// can therefore have more states than the real engine loads, and it accepts some grammars that
    /// the GOLD Builder would reject with LALR conflicts.
    /// </summary>
    public class CGTReader
    {
        private readonly ParseTables m_Tables;

        /// <summary>Reads the whole grammar and builds its tables (the caller closes the stream afterwards).</summary>
        public CGTReader(Stream stream)
        {
            string text = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            // Grammar errors show up here, at load time: an unknown symbol or an LR(1) conflict
            // throws InvalidDataException from this constructor. The real engine instead receives
            // tables whose conflicts the GOLD Builder has already reported.
            m_Tables = new ParseTables(text);
        }

        public LALRParser CreateNewParser()
        {
            return new LALRParser(m_Tables);
        }
    }

    internal enum ActionKind { Shift, Reduce, Accept }

    internal struct ParseAction
    {
        public ActionKind Kind;
        public int Target;      // the state to shift to, or the rule to reduce by

        public override string ToString()
        {
            return Kind + " " + Target;
        }
    }

    /// <summary>The grammar read from its text and its canonical LR(1) tables.</summary>
    internal class ParseTables
    {
        public readonly List<Symbol> Symbols = new List<Symbol>();
        public readonly List<Rule> Rules = new List<Rule>();
        public readonly List<KeyValuePair<Symbol, Regex>> Patterns = new List<KeyValuePair<Symbol, Regex>>();
        public Symbol Eof, Error, Whitespace;
        public readonly List<Dictionary<int, ParseAction>> Actions = new List<Dictionary<int, ParseAction>>();
        public readonly List<Dictionary<int, int>> Gotos = new List<Dictionary<int, int>>();

        private readonly HashSet<int> m_Terminals = new HashSet<int>();
        private readonly Dictionary<int, HashSet<int>> m_First = new Dictionary<int, HashSet<int>>();
        private readonly HashSet<int> m_Nullable = new HashSet<int>();
        private Rule m_Start;   // the added rule  S' ::= <start symbol>

        public ParseTables(string text)
        {
            Read(text);
            ComputeFirst();
            BuildStates();
        }

        private void Read(string text)
        {
            string section = null;
            Dictionary<string, Symbol> byName = new Dictionary<string, Symbol>();
            foreach (string rawLine in text.Split('\n'))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("["))
                {
                    section = line;
                    continue;
                }
                if (section == "[Rules]")
                {
                    string[] parts = line.Split(new[] { "::=" }, StringSplitOptions.None);
                    Symbol[] rhs = parts[1].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                                           .Select(name => Lookup(byName, name)).ToArray();
                    Rules.Add(new Rule(Rules.Count, Lookup(byName, parts[0].Trim()), rhs));
                    continue;
                }
                string[] fields = line.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                Symbol symbol = new Symbol(Symbols.Count, fields[0]);
                Symbols.Add(symbol);
                byName.Add(symbol.Name, symbol);
                if (section != "[Terminals]")
                    continue;
                m_Terminals.Add(symbol.Id);
                if (symbol.Name == "(EOF)")
                    Eof = symbol;
                else if (symbol.Name == "(Error)")
                    Error = symbol;
                else
                {
                    if (symbol.Name == "Whitespace")
                        Whitespace = symbol;
                    string pattern = fields.Length > 1 ? fields[1].Trim()
                                   : Regex.Escape(symbol.Name.Substring(1, symbol.Name.Length - 2));
                    Patterns.Add(new KeyValuePair<Symbol, Regex>(symbol, new Regex(@"\G(?:" + pattern + ")")));
                }
            }
            m_Start = new Rule(-1, new Symbol(-1, "S'"), new[] { Rules[0].Lhs });
        }

        private static Symbol Lookup(Dictionary<string, Symbol> byName, string name)
        {
            Symbol symbol;
            if (!byName.TryGetValue(name, out symbol))
                throw new InvalidDataException("Grammar: unknown symbol " + name);
            return symbol;
        }

        private bool IsTerminal(Symbol symbol)
        {
            return m_Terminals.Contains(symbol.Id);
        }

        private void ComputeFirst()
        {
            foreach (Symbol symbol in Symbols)
                m_First[symbol.Id] = IsTerminal(symbol) ? new HashSet<int> { symbol.Id } : new HashSet<int>();
            bool changed = true;
            while (changed)
            {
                changed = false;
                foreach (Rule rule in Rules)
                {
                    HashSet<int> first = m_First[rule.Lhs.Id];
                    int before = first.Count;
                    bool nullable = FirstOf(rule.Rhs, 0, first);
                    if (nullable && m_Nullable.Add(rule.Lhs.Id))
                        changed = true;
                    changed |= first.Count != before;
                }
            }
        }

        /// <summary>Adds FIRST(symbols[from..]) to the set; true if that sequence can derive nothing.</summary>
        private bool FirstOf(Symbol[] symbols, int from, HashSet<int> into)
        {
            for (int i = from; i < symbols.Length; i++)
            {
                into.UnionWith(m_First[symbols[i].Id]);
                if (!m_Nullable.Contains(symbols[i].Id))
                    return false;
            }
            return true;
        }

        /// <summary>An LR(1) item: a rule, the dot's position in it and one lookahead terminal.</summary>
        private struct Item
        {
            public Rule Rule;
            public int Dot;
            public int Lookahead;

            public Symbol Next { get { return Dot < Rule.Rhs.Length ? Rule.Rhs[Dot] : null; } }

            public override string ToString()
            {
                return Rule.Id + "." + Dot + "." + Lookahead;
            }
        }

        private List<Item> Closure(IEnumerable<Item> kernel)
        {
            List<Item> items = new List<Item>(kernel);
            HashSet<string> seen = new HashSet<string>(items.Select(item => item.ToString()));
            for (int i = 0; i < items.Count; i++)
            {
                Item item = items[i];
                Symbol next = item.Next;
                if (next == null || IsTerminal(next))
                    continue;
                HashSet<int> lookaheads = new HashSet<int>();
                if (FirstOf(item.Rule.Rhs, item.Dot + 1, lookaheads))
                    lookaheads.Add(item.Lookahead);
                foreach (Rule rule in Rules.Where(r => r.Lhs == next))
                    foreach (int lookahead in lookaheads)
                    {
                        Item added = new Item { Rule = rule, Dot = 0, Lookahead = lookahead };
                        if (seen.Add(added.ToString()))
                            items.Add(added);
                    }
            }
            return items;
        }

        private static string Key(IEnumerable<Item> kernel)
        {
            return string.Join(" ", kernel.Select(item => item.ToString()).OrderBy(s => s, StringComparer.Ordinal));
        }

        /// <summary>The canonical collection of LR(1) item sets and the action and goto tables over it.</summary>
        private void BuildStates()
        {
            List<List<Item>> states = new List<List<Item>>();
            Dictionary<string, int> stateByKernel = new Dictionary<string, int>();
            Item[] startKernel = { new Item { Rule = m_Start, Dot = 0, Lookahead = Eof.Id } };
            states.Add(Closure(startKernel));
            stateByKernel.Add(Key(startKernel), 0);
            for (int state = 0; state < states.Count; state++)
            {
                Actions.Add(new Dictionary<int, ParseAction>());
                Gotos.Add(new Dictionary<int, int>());
                foreach (Item item in states[state].Where(item => item.Next == null))
                {
                    if (item.Rule == m_Start)
                        SetAction(state, item.Lookahead, new ParseAction { Kind = ActionKind.Accept });
                    else
                        SetAction(state, item.Lookahead, new ParseAction { Kind = ActionKind.Reduce, Target = item.Rule.Id });
                }
                foreach (IGrouping<Symbol, Item> move in states[state].Where(item => item.Next != null).GroupBy(item => item.Next))
                {
                    Item[] kernel = move.Select(item => new Item { Rule = item.Rule, Dot = item.Dot + 1, Lookahead = item.Lookahead }).ToArray();
                    string key = Key(kernel);
                    int target;
                    if (!stateByKernel.TryGetValue(key, out target))
                    {
                        target = states.Count;
                        states.Add(Closure(kernel));
                        stateByKernel.Add(key, target);
                    }
                    if (IsTerminal(move.Key))
                        SetAction(state, move.Key.Id, new ParseAction { Kind = ActionKind.Shift, Target = target });
                    else
                        Gotos[state][move.Key.Id] = target;
                }
            }
        }

        private void SetAction(int state, int terminal, ParseAction action)
        {
            ParseAction existing;
            if (Actions[state].TryGetValue(terminal, out existing) && !existing.Equals(action))
                throw new InvalidDataException(string.Format("Grammar is not LR(1): state {0}, on {1}: {2} or {3}",
                                                             state, Symbols[terminal], existing, action));
            Actions[state][terminal] = action;
        }
    }
}
