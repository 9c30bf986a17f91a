// Stands in for the IMS server's evaluation of a query's where expression against feature attributes:
// comparisons (=, <>, <, >, <=, >=, LIKE with % and _), UPPER/LOWER, AND, OR, NOT and parentheses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace ImsStandIn
{
    public sealed class WhereClause
    {
        private readonly List<string> tokens = new List<string>();
        private int pos;
        private IDictionary<string, string> row;

        private WhereClause(string text)
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '\'')
                {
                    StringBuilder sb = new StringBuilder("'");
                    i++;
                    while (i < text.Length)
                    {
                        if (text[i] == '\'' && i + 1 < text.Length && text[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                        if (text[i] == '\'') { i++; break; }
                        sb.Append(text[i++]);
                    }
                    tokens.Add(sb.ToString());
                    continue;
                }
                if ("()".IndexOf(c) >= 0) { tokens.Add(c.ToString()); i++; continue; }
                if ("<>=!".IndexOf(c) >= 0)
                {
                    string op = c.ToString();
                    if (i + 1 < text.Length && "<>=".IndexOf(text[i + 1]) >= 0) op += text[i + 1];
                    tokens.Add(op); i += op.Length; continue;
                }
                int start = i;
                while (i < text.Length && !char.IsWhiteSpace(text[i]) && "()<>=!'".IndexOf(text[i]) < 0) i++;
                tokens.Add(text.Substring(start, i - start));
            }
        }

        /// <summary>Whether the attributes satisfy the expression; an empty expression matches everything.</summary>
        public static bool Matches(string where, IDictionary<string, string> attributes)
        {
            if (string.IsNullOrEmpty(where) || where.Trim().Length == 0)
                return true;
            WhereClause w = new WhereClause(where);
            w.row = attributes;
            bool result = w.Or();
            if (w.pos != w.tokens.Count)
                throw new FormatException("Unexpected '" + w.tokens[w.pos] + "' in where expression");
            return result;
        }

        private string Peek() { return pos < tokens.Count ? tokens[pos] : null; }
        private bool Is(string word) { return Peek() != null && string.Equals(Peek(), word, StringComparison.OrdinalIgnoreCase); }
        private string Next()
        {
            if (pos >= tokens.Count) throw new FormatException("Where expression ends too early");
            return tokens[pos++];
        }

        private bool Or()
        {
            bool v = And();
            while (Is("OR")) { pos++; bool r = And(); v = v || r; }
            return v;
        }

        private bool And()
        {
            bool v = Not();
            while (Is("AND")) { pos++; bool r = Not(); v = v && r; }
            return v;
        }

        private bool Not()
        {
            if (Is("NOT")) { pos++; return !Not(); }
            if (Peek() == "(")
            {
                int save = pos;
                pos++;
                try
                {
                    bool v = Or();
                    if (Next() == ")") return v;
                }
                catch (FormatException) { }
                pos = save; // a parenthesised operand, not a group
            }
            return Comparison();
        }

        private bool Comparison()
        {
            object left = Operand();
            string op = Next().ToUpperInvariant();
            bool negate = false;
            if (op == "NOT") { negate = true; op = Next().ToUpperInvariant(); }
            object right = Operand();
            bool result;
            if (op == "LIKE")
            {
                string pattern = "^" + Regex.Escape(Convert.ToString(right, CultureInfo.InvariantCulture)).Replace("%", ".*").Replace("_", ".") + "$";
                result = Regex.IsMatch(Convert.ToString(left, CultureInfo.InvariantCulture) ?? "", pattern, RegexOptions.Singleline);
            }
            else
            {
                int cmp = Compare(left, right);
                switch (op)
                {
                    case "=": result = cmp == 0; break;
                    case "<>": case "!=": result = cmp != 0; break;
                    case "<": result = cmp < 0; break;
                    case ">": result = cmp > 0; break;
                    case "<=": result = cmp <= 0; break;
                    case ">=": result = cmp >= 0; break;
                    default: throw new FormatException("Unknown operator '" + op + "'");
                }
            }
            return negate ? !result : result;
        }

        private static int Compare(object a, object b)
        {
            double da, db;
            if (double.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out da) &&
                double.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out db))
                return da.CompareTo(db);
            return string.CompareOrdinal(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        private object Operand()
        {
            string t = Next();
            if (t.StartsWith("'")) return t.Substring(1);
            if ((string.Equals(t, "UPPER", StringComparison.OrdinalIgnoreCase) || string.Equals(t, "LOWER", StringComparison.OrdinalIgnoreCase)) && Peek() == "(")
            {
                pos++;
                string inner = Convert.ToString(Operand(), CultureInfo.InvariantCulture) ?? "";
                if (Next() != ")") throw new FormatException("Missing ')' after " + t);
                return string.Equals(t, "UPPER", StringComparison.OrdinalIgnoreCase) ? inner.ToUpperInvariant() : inner.ToLowerInvariant();
            }
            double d;
            if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return t;
            string value;
            if (row.TryGetValue(t, out value)) return value;
            throw new FormatException("Unknown field '" + t + "'");
        }
    }
}
