// Part of the DevExpress stand-in (no registry serves DevExpress): checks typed text against an edit mask's regular expression.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DevExpress.XtraEditors.Mask
{
    // A small regular-expression automaton (literals, [classes], \d \w \s \p{L}, groups, |, ? * + {n,m}) that can tell
    // whether text may still grow into a match, whether it matches, and which literal (such as '/') must come next.
    internal sealed class MaskMatcher
    {
        private sealed class State
        {
            public Func<char, bool> Test;       // null for a state that consumes nothing
            public char Literal;                // the one character Test accepts, when it is a plain literal
            public State Next;
            public List<State> Branches;        // for a state that consumes nothing
            public bool IsMatch;
        }

        private sealed class Node
        {
            public Func<char, bool> Test;
            public char Literal;
            public List<Node> Sequence;
            public List<Node> Choices;
            public Node Repeated;
            public int Min, Max;                // Max < 0: no upper bound
        }

        private readonly string pattern;
        private int pos;
        private readonly State start;

        public MaskMatcher(string pattern)
        {
            this.pattern = pattern;
            Node root;
            try
            {
                root = ParseAlternation();
                if (pos < pattern.Length) root = null;
            }
            catch (FormatException) { root = null; }
            State match = new State { IsMatch = true };
            start = root != null ? Compile(root, match) : AnyText(match);   // a mask that cannot be read lets anything through
        }

        // True when text is a match or the beginning of one.
        public bool IsPrefix(string text) { return Run(text).Count > 0; }

        public bool IsMatch(string text) { return Run(text).Exists(s => s.IsMatch); }

        // The literal character that must follow text (e.g. '/' after "1399"), or '\0' when there is a choice.
        public char NextLiteral(string text)
        {
            char literal = '\0';
            foreach (State s in Run(text))
            {
                if (s.IsMatch || s.Literal == '\0') return '\0';
                if (literal != '\0' && literal != s.Literal) return '\0';
                literal = s.Literal;
            }
            return char.IsLetterOrDigit(literal) ? '\0' : literal;
        }

        private List<State> Run(string text)
        {
            List<State> states = Closure(new[] { start });
            foreach (char c in text ?? "")
            {
                List<State> next = new List<State>();
                foreach (State s in states)
                    if (s.Test != null && s.Test(c)) next.Add(s.Next);
                states = Closure(next);
                if (states.Count == 0) break;
            }
            return states;
        }

        // The states that consume a character or end the match, reached without consuming anything.
        private static List<State> Closure(IEnumerable<State> from)
        {
            List<State> result = new List<State>();
            HashSet<State> seen = new HashSet<State>();
            Stack<State> todo = new Stack<State>(from);
            while (todo.Count > 0)
            {
                State s = todo.Pop();
                if (!seen.Add(s)) continue;
                if (s.Branches != null) { foreach (State b in s.Branches) todo.Push(b); }
                else result.Add(s);
            }
            return result;
        }

        private static State AnyText(State match)
        {
            State loop = new State { Branches = new List<State>() };
            loop.Branches.Add(new State { Test = c => true, Next = loop });
            loop.Branches.Add(match);
            return loop;
        }

        // Builds the automaton for node, continuing with next.
        private static State Compile(Node node, State next)
        {
            if (node.Test != null) return new State { Test = node.Test, Literal = node.Literal, Next = next };
            if (node.Sequence != null)
            {
                State s = next;
                for (int i = node.Sequence.Count - 1; i >= 0; i--) s = Compile(node.Sequence[i], s);
                return s;
            }
            if (node.Choices != null)
            {
                State split = new State { Branches = new List<State>() };
                foreach (Node choice in node.Choices) split.Branches.Add(Compile(choice, next));
                return split;
            }
            State result = next;
            if (node.Max < 0)
            {
                State loop = new State { Branches = new List<State>() };
                loop.Branches.Add(Compile(node.Repeated, loop));
                loop.Branches.Add(next);
                result = loop;
            }
            else
            {
                for (int i = 0; i < node.Max - node.Min; i++)
                    result = new State { Branches = new List<State> { Compile(node.Repeated, result), next } };
            }
            for (int i = 0; i < node.Min; i++) result = Compile(node.Repeated, result);
            return result;
        }

        private bool More { get { return pos < pattern.Length; } }
        private char Peek { get { return pattern[pos]; } }

        private Node ParseAlternation()
        {
            Node first = ParseSequence();
            if (!More || Peek != '|') return first;
            Node alt = new Node { Choices = new List<Node> { first } };
            while (More && Peek == '|')
            {
                pos++;
                alt.Choices.Add(ParseSequence());
            }
            return alt;
        }

        private Node ParseSequence()
        {
            Node seq = new Node { Sequence = new List<Node>() };
            while (More && Peek != '|' && Peek != ')')
            {
                Node atom = ParseAtom();
                while (More)
                {
                    int min, max;
                    if (!ParseQuantifier(out min, out max)) break;
                    atom = new Node { Repeated = atom, Min = min, Max = max };
                    if (More && (Peek == '?' || Peek == '+')) pos++;   // lazy or possessive: same set of matches
                }
                seq.Sequence.Add(atom);
            }
            return seq;
        }

        private bool ParseQuantifier(out int min, out int max)
        {
            min = 0; max = -1;
            char c = Peek;
            if (c == '?') { pos++; max = 1; return true; }
            if (c == '*') { pos++; return true; }
            if (c == '+') { pos++; min = 1; return true; }
            if (c != '{') return false;
            int close = pattern.IndexOf('}', pos);
            if (close < 0) return false;
            string[] parts = pattern.Substring(pos + 1, close - pos - 1).Split(',');
            if (parts.Length > 2 || !int.TryParse(parts[0], out min)) return false;
            if (parts.Length == 1) max = min;
            else if (parts[1].Trim().Length > 0 && !int.TryParse(parts[1], out max)) return false;
            pos = close + 1;
            return true;
        }

        private Node ParseAtom()
        {
            char c = pattern[pos++];
            switch (c)
            {
                case '(':
                    // Only "(?:" is skipped. In "(?<y>\d)" or "(?=x)", the '?' and the characters
                    // after it are read as literals that must be typed. In .NET regular
                    // expressions these are a named group and a lookahead.
                    if (pos + 1 < pattern.Length && Peek == '?' && pattern[pos + 1] == ':') pos += 2;
                    Node group = ParseAlternation();
                    if (!More || Peek != ')') throw new FormatException();
                    pos++;
                    return group;
                case '[': return ParseClass();
                case '\\': return ParseEscape();
                case '.': return new Node { Test = ch => ch != '\n' };
                case '^':
                case '$': return new Node { Sequence = new List<Node>() };
                default: return Literal(c);
            }
        }

        private static Node Literal(char c) { return new Node { Test = ch => ch == c, Literal = c }; }

        private Node ParseEscape()
        {
            if (!More) return Literal('\\');
            char c = pattern[pos++];
            Func<char, bool> test = EscapeClass(c);
            if (test != null) return new Node { Test = test };
            // Any other escaped letter stands for itself, so \r, \b and \1 match 'r', 'b' and '1'.
            // In .NET regular expressions, outside a class, they mean a carriage return, a word
            // boundary and a backreference.
            return Literal(c == 'n' ? '\n' : c == 't' ? '\t' : c);
        }

        // \d \D \w \W \s \S \p{..} \P{..}; null for an escaped literal.
        private Func<char, bool> EscapeClass(char c)
        {
            switch (c)
            {
                case 'd': return char.IsDigit;
                case 'D': return ch => !char.IsDigit(ch);
                case 'w': return ch => char.IsLetterOrDigit(ch) || ch == '_';
                case 'W': return ch => !(char.IsLetterOrDigit(ch) || ch == '_');
                case 's': return char.IsWhiteSpace;
                case 'S': return ch => !char.IsWhiteSpace(ch);
                case 'p':
                case 'P':
                    string name = "";
                    if (More && Peek == '{')
                    {
                        int close = pattern.IndexOf('}', pos);
                        if (close < 0) throw new FormatException();
                        name = pattern.Substring(pos + 1, close - pos - 1);
                        pos = close + 1;
                    }
                    Func<char, bool> category = UnicodeCategoryTest(name);
                    return c == 'p' ? category : ch => !category(ch);
                default: return null;
            }
        }

        /// <summary>
        /// Only the first letter of the name counts. So \p{Lu} accepts any letter, \p{N} accepts
        /// only decimal digits, \p{Z} also accepts tabs and line breaks, and an unknown or missing
        /// name accepts any letter or digit. .NET regular expressions keep to the exact category
        /// and reject unknown names.
        /// </summary>
        private static Func<char, bool> UnicodeCategoryTest(string name)
        {
            if (name.StartsWith("L")) return char.IsLetter;
            if (name.StartsWith("N")) return char.IsDigit;
            if (name.StartsWith("P")) return char.IsPunctuation;
            if (name.StartsWith("Z")) return char.IsWhiteSpace;
            return char.IsLetterOrDigit;
        }

        private Node ParseClass()
        {
            bool negate = More && Peek == '^';
            if (negate) pos++;
            List<Func<char, bool>> parts = new List<Func<char, bool>>();
            char single = '\0';
            bool first = true;
            while (More && (Peek != ']' || first))
            {
                first = false;
                char c = pattern[pos++];
                if (c == '\\' && More)
                {
                    char e = pattern[pos++];
                    Func<char, bool> test = EscapeClass(e);
                    if (test != null) { parts.Add(test); continue; }
                    c = e == 'n' ? '\n' : e == 't' ? '\t' : e;
                }
                if (More && Peek == '-' && pos + 1 < pattern.Length && pattern[pos + 1] != ']')
                {
                    pos++;
                    char to = pattern[pos++];
                    if (to == '\\' && More) to = pattern[pos++];
                    char from = c;
                    parts.Add(ch => ch >= from && ch <= to);
                }
                else
                {
                    char only = c;
                    single = parts.Count == 0 ? c : '\0';
                    parts.Add(ch => ch == only);
                }
            }
            if (!More) throw new FormatException();
            pos++;
            Func<char, bool> any = ch => parts.Exists(p => p(ch));
            if (negate) return new Node { Test = ch => !any(ch) };
            if (parts.Count == 1 && single != '\0') return Literal(single);   // [.] or [/] is that literal
            return new Node { Test = any };
        }
    }
}
