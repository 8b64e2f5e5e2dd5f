// Stands in for the DevExpress criteria language used in grid filters (ActiveFilterString, ColumnFilterInfo): a small evaluator.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraGrid
{
    // Parses a filter such as "[Name] Like '%ab%' And ([City] = 'A' Or [Qty] >= 10)" and tests rows with it.
    // Operators: = <> != < <= > >= Like, Is [Not] Null, And, Or, Not, parentheses; operands: [Field], 'text',
    // numbers, #date#, True, False, Null.
    internal sealed class FilterCriteria
    {
        delegate object Node(Func<string, object> field);

        readonly Node root;
        readonly List<string> tokens = new List<string>();
        int position;

        FilterCriteria(string text)
        {
            Tokenize(text);
            root = ParseOr();
            if (position < tokens.Count) throw new FormatException("Unexpected '" + tokens[position] + "' in filter.");
        }

        // Null for an empty filter; throws FormatException for one it cannot read.
        internal static FilterCriteria Parse(string text)
        {
            return string.IsNullOrWhiteSpace(text) ? null : new FilterCriteria(text);
        }

        internal bool Fits(Func<string, object> field) { return ToBool(root(field)); }

        void Tokenize(string text)
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                int start = i;
                if (c == '[')
                {
                    i = text.IndexOf(']', i);
                    if (i < 0) throw new FormatException("Unclosed '[' in filter.");
                    i++;
                }
                else if (c == '\'')
                {
                    i++;
                    while (true)
                    {
                        if (i >= text.Length) throw new FormatException("Unclosed string in filter.");
                        if (text[i] == '\'') { if (i + 1 < text.Length && text[i + 1] == '\'') { i += 2; continue; } i++; break; }
                        i++;
                    }
                }
                else if (c == '#')
                {
                    i = text.IndexOf('#', i + 1);
                    if (i < 0) throw new FormatException("Unclosed date in filter.");
                    i++;
                }
                else if (char.IsDigit(c) || (c == '-' && i + 1 < text.Length && char.IsDigit(text[i + 1])))
                {
                    i++;
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.')) i++;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_')) i++;
                }
                else if ((c == '<' || c == '>' || c == '!' || c == '=') && i + 1 < text.Length && (text[i + 1] == '=' || (c == '<' && text[i + 1] == '>')))
                    i += 2;
                else
                    i++;
                tokens.Add(text.Substring(start, i - start));
            }
        }

        string Peek { get { return position < tokens.Count ? tokens[position] : null; } }

        bool Accept(string word)
        {
            if (Peek == null || !string.Equals(Peek, word, StringComparison.OrdinalIgnoreCase)) return false;
            position++;
            return true;
        }

        Node ParseOr()
        {
            Node left = ParseAnd();
            while (Accept("Or") || Accept("||"))
            {
                Node a = left, b = ParseAnd();
                left = f => ToBool(a(f)) || ToBool(b(f));
            }
            return left;
        }

        Node ParseAnd()
        {
            Node left = ParseNot();
            while (Accept("And") || Accept("&&"))
            {
                Node a = left, b = ParseNot();
                left = f => ToBool(a(f)) && ToBool(b(f));
            }
            return left;
        }

        Node ParseNot()
        {
            if (Accept("Not") || Accept("!"))
            {
                Node inner = ParseNot();
                return f => !ToBool(inner(f));
            }
            return ParseComparison();
        }

        Node ParseComparison()
        {
            Node left = ParseOperand();
            if (Accept("Is"))
            {
                bool not = Accept("Not");
                if (!Accept("Null")) throw new FormatException("'Is' must be followed by Null.");
                return f => IsNull(left(f)) != not;
            }
            bool notLike = Accept("Not");
            if (Accept("Like"))
            {
                Node pattern = ParseOperand();
                return f => Like(left(f), pattern(f)) != notLike;
            }
            if (notLike) throw new FormatException("'Not' must be followed by Like.");
            string op = Peek;
            switch (op)
            {
                case "=": case "==": case "<>": case "!=": case "<": case "<=": case ">": case ">=":
                    position++;
                    Node right = ParseOperand();
                    return f => Compare(left(f), right(f), op);
            }
            return left;
        }

        Node ParseOperand()
        {
            string token = Peek;
            if (token == null) throw new FormatException("Filter ends too early.");
            position++;
            if (token == "(")
            {
                Node inner = ParseOr();
                if (!Accept(")")) throw new FormatException("Missing ')' in filter.");
                return inner;
            }
            if (token.StartsWith("["))
            {
                string name = token.Substring(1, token.Length - 2);
                return f => f(name);
            }
            object constant;
            if (token.StartsWith("'")) constant = token.Substring(1, token.Length - 2).Replace("''", "'");
            else if (token.StartsWith("#")) constant = DateTime.Parse(token.Substring(1, token.Length - 2), CultureInfo.InvariantCulture);
            else if (char.IsDigit(token[0]) || token[0] == '-') constant = decimal.Parse(token, CultureInfo.InvariantCulture);
            else if (token.Equals("True", StringComparison.OrdinalIgnoreCase)) constant = true;
            else if (token.Equals("False", StringComparison.OrdinalIgnoreCase)) constant = false;
            else if (token.Equals("Null", StringComparison.OrdinalIgnoreCase)) constant = null;
            else throw new FormatException("Unexpected '" + token + "' in filter.");
            return f => constant;
        }

        static bool IsNull(object value) { return value == null || value is DBNull; }

        static bool ToBool(object value)
        {
            if (IsNull(value)) return false;
            if (value is bool b) return b;
            try { return Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
        }

        static bool Compare(object a, object b, string op)
        {
            if (IsNull(a) || IsNull(b))
            {
                bool bothNull = IsNull(a) && IsNull(b);
                return op == "=" || op == "==" ? bothNull : (op == "<>" || op == "!=") && !bothNull;
            }
            int result = CompareValues(a, b);
            switch (op)
            {
                case "=": case "==": return result == 0;
                case "<>": case "!=": return result != 0;
                case "<": return result < 0;
                case "<=": return result <= 0;
                case ">": return result > 0;
                default: return result >= 0;
            }
        }

        // Orders two non-null values: as booleans, numbers or dates when either side is one, else as text (ignoring case).
        internal static int CompareValues(object a, object b)
        {
            try
            {
                if (a is bool || b is bool) return Convert.ToBoolean(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToBoolean(b, CultureInfo.InvariantCulture));
                if (a is DateTime || b is DateTime) return Convert.ToDateTime(a, CultureInfo.CurrentCulture).CompareTo(Convert.ToDateTime(b, CultureInfo.CurrentCulture));
                if (IsNumber(a) || IsNumber(b)) return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
            }
            catch (FormatException) { }
            catch (InvalidCastException) { }
            catch (OverflowException) { }
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }

        internal static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value?.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        // SQL Like: % any run of characters, _ one character; case is ignored.
        static bool Like(object value, object pattern)
        {
            if (IsNull(value) || IsNull(pattern)) return false;
            StringBuilder regex = new StringBuilder("^");
            foreach (char c in Convert.ToString(pattern, CultureInfo.CurrentCulture))
                regex.Append(c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()));
            regex.Append('$');
            return Regex.IsMatch(Convert.ToString(value, CultureInfo.CurrentCulture), regex.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }
}
