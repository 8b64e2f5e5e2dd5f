// Stands in for SQL Server's T-SQL parser, only for batches of EXEC and RAISERROR statements.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>EXEC procedure (Procedure, Params) or RAISERROR (Message, Severity).</summary>
    class Statement
    {
        public string Procedure;
        public List<Param> Params = new List<Param>();
        public string Message;
        public byte Severity;
    }

    static class SqlText
    {
        /// <summary>
        /// Reads a batch made only of "EXEC name [@param =] literal, ..." and "RAISERROR(N'text', severity, state)"
        /// statements. Any other text (DDL, queries, variables) gives null: the batch then runs nothing.
        /// </summary>
        public static List<Statement> Parse(string text)
        {
            List<string> tokens = Tokens(text);
            if (tokens == null) return null;
            var statements = new List<Statement>();
            int i = 0;
            string Next() => i < tokens.Count ? tokens[i] : "";
            while (i < tokens.Count)
            {
                string word = Next().ToUpperInvariant();
                i++;
                if (word == ";") continue;
                if (word == "EXEC" || word == "EXECUTE")
                {
                    var s = new Statement { Procedure = Next() };
                    for (i++; Next() == "."; i += 2) s.Procedure += "." + tokens[i + 1];
                    while (i < tokens.Count && Next() != ";" && !IsStatementStart(Next()))
                    {
                        string name = "";
                        if (Next().StartsWith("@") && i + 1 < tokens.Count && tokens[i + 1] == "=")
                        {
                            name = Next();
                            i += 2;
                        }
                        if (!Literal(tokens, ref i, out object value)) return null;
                        if (Next().ToUpperInvariant() == "OUTPUT" || Next().ToUpperInvariant() == "OUT") i++;
                        s.Params.Add(new Param { Name = name, Value = value, Type = value?.GetType() ?? typeof(string) });
                        if (Next() != ",") break;
                        i++;
                    }
                    statements.Add(s);
                }
                else if (word == "RAISERROR" && Next() == "(")
                {
                    i++;
                    if (!Literal(tokens, ref i, out object message) || Next() != ",") return null;
                    i++;
                    if (!Literal(tokens, ref i, out object severity) || !(severity is int)) return null;
                    while (i < tokens.Count && tokens[i] != ")") i++;   // state and arguments
                    i++;
                    // Only WITH and one option word are skipped, so NOWAIT or LOG have no effect,
                    // and a second option after a comma makes the batch give null.
                    if (Next().ToUpperInvariant() == "WITH") i += 2;
                    // The message is kept as written, without the printf-style formatting SQL
                    // Server applies. Severity is clamped to 0..18, whereas SQL Server refuses
                    // severities above 18 without WITH LOG.
                    statements.Add(new Statement { Message = message as string ?? "", Severity = (byte)Math.Min(Math.Max((int)severity, 0), 18) });
                }
                else
                {
                    return null;
                }
            }
            return statements;
        }

        static bool IsStatementStart(string token)
        {
            string word = token.ToUpperInvariant();
            return word == "EXEC" || word == "EXECUTE" || word == "RAISERROR";
        }

        /// <summary>A string ('...' or N'...'), a number (int, bigint or decimal, optionally negative) or NULL.</summary>
        static bool Literal(List<string> tokens, ref int i, out object value)
        {
            value = null;
            if (i >= tokens.Count) return false;
            string token = tokens[i++];
            if (token.StartsWith("'"))
            {
                value = token.Substring(1);
                return true;
            }
            if (token.ToUpperInvariant() == "NULL") return true;
            bool negative = token == "-";
            if (negative)
            {
                if (i >= tokens.Count) return false;
                token = tokens[i++];
            }
            if (token.Length == 0 || !(char.IsDigit(token[0]) || token[0] == '.')) return false;
            if (token.Contains("."))
            {
                if (!decimal.TryParse(token, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d)) return false;
                value = negative ? -d : d;
                return true;
            }
            if (!long.TryParse(token, NumberStyles.None, CultureInfo.InvariantCulture, out long n)) return false;
            n = negative ? -n : n;
            value = n >= int.MinValue && n <= int.MaxValue ? (object)(int)n : n;
            return true;
        }

        /// <summary>
        /// Splits T-SQL into words, [names], numbers and single punctuation characters; a string literal becomes
        /// its text after a leading quote. Comments are dropped. Unclosed strings, names or comments give null.
        /// </summary>
        static List<string> Tokens(string text)
        {
            var tokens = new List<string>();
            char At(int k) => k < text.Length ? text[k] : '\0';
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '-' && At(i + 1) == '-')
                {
                    i = text.IndexOf('\n', i);
                    if (i < 0) i = text.Length;
                }
                else if (c == '/' && At(i + 1) == '*')
                {
                    // Block comments end at the first closing mark here, while SQL Server nests
                    // them, so text after an inner close gets read as tokens.
                    int end = text.IndexOf("*/", i + 2);
                    if (end < 0) return null;
                    i = end + 2;
                }
                else if (c == '\'' || (char.ToUpperInvariant(c) == 'N' && At(i + 1) == '\''))
                {
                    i += c == '\'' ? 1 : 2;
                    var s = new StringBuilder("'");
                    while (true)
                    {
                        if (i >= text.Length) return null;
                        if (text[i] == '\'' && At(i + 1) == '\'') { s.Append('\''); i += 2; }
                        else if (text[i] == '\'') { i++; break; }
                        else s.Append(text[i++]);
                    }
                    tokens.Add(s.ToString());
                }
                else if (c == '[')
                {
                    // A doubled ]] inside a bracketed name ends the name here at the first ],
                    // unlike SQL Server, which reads it as one ].
                    int end = text.IndexOf(']', i);
                    if (end < 0) return null;
                    tokens.Add(text.Substring(i + 1, end - i - 1));
                    i = end + 1;
                }
                else if (char.IsLetterOrDigit(c) || "@#_".IndexOf(c) >= 0 || (c == '.' && char.IsDigit(At(i + 1))))
                {
                    int start = i;
                    bool number = char.IsDigit(c) || c == '.';
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || "@#_$".IndexOf(text[i]) >= 0 || (number && text[i] == '.'))) i++;
                    tokens.Add(text.Substring(start, i - start));
                }
                else
                {
                    tokens.Add(c.ToString());
                    i++;
                }
            }
            return tokens;
        }
    }
}
