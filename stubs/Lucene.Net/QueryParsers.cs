// Stand-in for the Lucene.Net 2.x full-text library (Lucene.Net.QueryParsers): parses the query syntax
// (terms, field:term, "phrases", (groups), + - NOT AND OR && || !, term* and wild?ca*rds, ^boost, ~slop, \escapes)
// into queries, analysing terms with the given analyzer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Lucene.Net.Analysis;
using Lucene.Net.Index;
using Lucene.Net.Search;

namespace Lucene.Net.QueryParsers
{
    public class ParseException : Exception
    {
        public ParseException(string message) : base(message) { }
    }

    public class QueryParser
    {
        [Serializable]
        public sealed class Operator : Lucene.Net.Util.Parameter
        {
            private Operator(string name) : base(name) { }
            public static readonly Operator OR = new Operator("OR");
            public static readonly Operator AND = new Operator("AND");
        }

        public static readonly Operator AND_OPERATOR = Operator.AND;
        public static readonly Operator OR_OPERATOR = Operator.OR;

        private const int CONJ_NONE = 0, CONJ_AND = 1, CONJ_OR = 2;
        private const int MOD_NONE = 0, MOD_NOT = 10, MOD_REQ = 11;

        protected readonly string field;
        protected readonly Analyzer analyzer;
        private Operator defaultOperator = OR_OPERATOR;
        private bool allowLeadingWildcard;

        private string text;
        private int pos;

        public QueryParser(string f, Analyzer a)
        {
            field = f;
            analyzer = a;
        }

        public QueryParser(Lucene.Net.Util.Version matchVersion, string f, Analyzer a) : this(f, a) { }

        /// <summary>The 3.0 form of Get/SetDefaultOperator and Get/SetAllowLeadingWildcard.</summary>
        public Operator DefaultOperator { get { return defaultOperator; } set { defaultOperator = value; } }
        public bool AllowLeadingWildcard { get { return allowLeadingWildcard; } set { allowLeadingWildcard = value; } }

        public void SetDefaultOperator(Operator op) { defaultOperator = op; }
        public Operator GetDefaultOperator() { return defaultOperator; }
        public void SetAllowLeadingWildcard(bool allow) { allowLeadingWildcard = allow; }
        public bool GetAllowLeadingWildcard() { return allowLeadingWildcard; }

        public virtual Query Parse(string query)
        {
            text = query ?? "";
            pos = 0;
            Query q = ParseQuery(field, false);
            SkipSpace();
            if (pos < text.Length)
                throw new ParseException("Cannot parse '" + query + "': unexpected '" + text[pos] + "' at " + pos);
            // An empty or all-space query gives an empty BooleanQuery in this stub, whereas
            // Lucene.Net's parser throws a ParseException for input with no clause.
            return q ?? new BooleanQuery();
        }

        // Query ::= ( Conjunction Modifiers Clause )*
        private Query ParseQuery(string fieldName, bool inGroup)
        {
            List<BooleanClause> clauses = new List<BooleanClause>();
            Query first = null;
            bool firstPlain = false;
            int count = 0;
            while (true)
            {
                SkipSpace();
                if (pos >= text.Length) break;
                if (text[pos] == ')')
                {
                    if (!inGroup) throw new ParseException("Cannot parse '" + text + "': unbalanced ')'");
                    break;
                }
                int conj = count == 0 ? CONJ_NONE : ParseConjunction();
                SkipSpace();
                int mods = ParseModifiers();
                SkipSpace();
                if (pos >= text.Length || text[pos] == ')')
                    throw new ParseException("Cannot parse '" + text + "': a clause is missing at " + pos);
                Query q = ParseClause(fieldName);
                AddClause(clauses, conj, mods, q);
                if (count == 0)
                {
                    first = q;
                    firstPlain = mods == MOD_NONE;
                }
                count++;
            }
            // a lone clause without + - NOT is the query itself
            if (count == 1 && firstPlain && first != null)
                return first;
            if (clauses.Count == 0)
                return null;
            BooleanQuery bq = new BooleanQuery();
            foreach (BooleanClause c in clauses) bq.Add(c);
            return bq;
        }

        private int ParseConjunction()
        {
            if (MatchWord("AND") || MatchSymbol("&&")) return CONJ_AND;
            if (MatchWord("OR") || MatchSymbol("||")) return CONJ_OR;
            return CONJ_NONE;
        }

        private int ParseModifiers()
        {
            if (pos < text.Length && text[pos] == '+') { pos++; return MOD_REQ; }
            if (pos < text.Length && (text[pos] == '-' || text[pos] == '!')) { pos++; return MOD_NOT; }
            if (MatchWord("NOT")) return MOD_NOT;
            return MOD_NONE;
        }

        // the rules of the 2.x parser for turning conjunctions and modifiers into occurs
        private void AddClause(List<BooleanClause> clauses, int conj, int mods, Query q)
        {
            if (clauses.Count > 0 && conj == CONJ_AND)
            {
                BooleanClause c = clauses[clauses.Count - 1];
                if (c.GetOccur() != BooleanClause.Occur.MUST_NOT) c.SetOccur(BooleanClause.Occur.MUST);
            }
            if (clauses.Count > 0 && defaultOperator == AND_OPERATOR && conj == CONJ_OR)
            {
                BooleanClause c = clauses[clauses.Count - 1];
                if (c.GetOccur() != BooleanClause.Occur.MUST_NOT) c.SetOccur(BooleanClause.Occur.SHOULD);
            }
            if (q == null)
                return;
            bool required, prohibited;
            if (defaultOperator == OR_OPERATOR)
            {
                prohibited = mods == MOD_NOT;
                required = mods == MOD_REQ;
                if (conj == CONJ_AND && !prohibited) required = true;
            }
            else
            {
                prohibited = mods == MOD_NOT;
                required = !prohibited && conj != CONJ_OR;
            }
            clauses.Add(new BooleanClause(q, required ? BooleanClause.Occur.MUST : prohibited ? BooleanClause.Occur.MUST_NOT : BooleanClause.Occur.SHOULD));
        }

        // Clause ::= [ field ":" ] ( Term | Phrase | "(" Query ")" ) [ "^" boost ]
        private Query ParseClause(string fieldName)
        {
            int start = pos;
            string word = ReadTermText(out bool hasWildcard, out string raw);
            string clauseField = fieldName;
            if (word != null && pos < text.Length && text[pos] == ':')
            {
                pos++;
                clauseField = word;
                SkipSpace();
                word = null;
            }
            Query q;
            if (word == null && pos < text.Length && text[pos] == '(')
            {
                pos++;
                q = ParseQuery(clauseField, true);
                SkipSpace();
                if (pos >= text.Length || text[pos] != ')')
                    throw new ParseException("Cannot parse '" + text + "': missing ')'");
                pos++;
            }
            else if (word == null && pos < text.Length && text[pos] == '"')
            {
                pos++;
                StringBuilder sb = new StringBuilder();
                while (pos < text.Length && text[pos] != '"')
                {
                    if (text[pos] == '\\' && pos + 1 < text.Length) pos++;
                    sb.Append(text[pos++]);
                }
                if (pos >= text.Length)
                    throw new ParseException("Cannot parse '" + text + "': missing '\"'");
                pos++;
                // The slop after ~ is read past and dropped, so the phrase query keeps a slop of
                // zero, unlike Lucene.Net, which sets the slop on the PhraseQuery.
                SkipSlop();
                q = GetFieldQuery(clauseField, sb.ToString());
            }
            else if (word == null && pos < text.Length && (text[pos] == '[' || text[pos] == '{'))
            {
                // [lower TO upper] includes its ends, {lower TO upper} leaves them out
                bool inclusive = text[pos] == '[';
                int close = text.IndexOf(inclusive ? ']' : '}', pos);
                if (close < 0)
                    throw new ParseException("Cannot parse '" + text + "': missing end of range");
                string[] ends = text.Substring(pos + 1, close - pos - 1).Split(new string[] { " TO " }, StringSplitOptions.None);
                if (ends.Length != 2)
                    throw new ParseException("Cannot parse '" + text + "': a range needs 'TO'");
                pos = close + 1;
                q = GetRangeQuery(clauseField, ends[0].Trim(), ends[1].Trim(), inclusive);
            }
            else
            {
                if (word == null)
                    word = ReadTermText(out hasWildcard, out raw);
                if (word == null)
                    throw new ParseException("Cannot parse '" + text + "': unexpected '" + text[pos] + "' at " + pos);
                // A ~ after a term is dropped as well, so roam~ gives a plain term query here,
                // where Lucene.Net builds a FuzzyQuery.
                SkipSlop();
                if (hasWildcard)
                {
                    if (!allowLeadingWildcard && (raw.StartsWith("*") || raw.StartsWith("?")))
                        throw new ParseException("Cannot parse '" + text + "': '*' or '?' not allowed as first character in WildcardQuery");
                    string lower = raw.ToLowerInvariant();
                    if (lower.IndexOf('?') < 0 && lower.IndexOf('*') == lower.Length - 1)
                        q = GetPrefixQuery(clauseField, lower.Substring(0, lower.Length - 1));
                    else
                        q = GetWildcardQuery(clauseField, lower);
                }
                else
                {
                    q = GetFieldQuery(clauseField, word);
                }
            }
            if (pos < text.Length && text[pos] == '^')
            {
                pos++;
                int s = pos;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
                float boost;
                if (!float.TryParse(text.Substring(s, pos - s), NumberStyles.Float, CultureInfo.InvariantCulture, out boost))
                    throw new ParseException("Cannot parse '" + text + "': bad boost at " + s);
                if (q != null) q.SetBoost(boost);
            }
            return q;
        }

        /// <summary>The query for an unfielded or fielded piece of text: analysed into a term or a phrase; null when nothing is left.</summary>
        protected virtual Query GetFieldQuery(string fieldName, string queryText)
        {
            IList<string> tokens = analyzer.Tokenize(fieldName, queryText);
            if (tokens.Count == 0) return null;
            if (tokens.Count == 1) return new TermQuery(new Term(fieldName, tokens[0]));
            PhraseQuery pq = new PhraseQuery();
            foreach (string t in tokens) pq.Add(new Term(fieldName, t));
            return pq;
        }

        protected virtual Query GetRangeQuery(string fieldName, string part1, string part2, bool inclusive)
        {
            return new TermRangeQuery(fieldName, part1.ToLowerInvariant(), part2.ToLowerInvariant(), inclusive, inclusive);
        }

        protected virtual Query GetPrefixQuery(string fieldName, string prefix)
        {
            return new PrefixQuery(new Term(fieldName, prefix));
        }

        protected virtual Query GetWildcardQuery(string fieldName, string pattern)
        {
            return new WildcardQuery(new Term(fieldName, pattern));
        }

        // reads a bare term (escapes resolved), stopping at space and syntax characters; null if none
        private string ReadTermText(out bool hasWildcard, out string raw)
        {
            hasWildcard = false;
            StringBuilder sb = new StringBuilder();
            while (pos < text.Length)
            {
                char c = text[pos];
                if (c == '\\' && pos + 1 < text.Length)
                {
                    sb.Append(text[pos + 1]);
                    pos += 2;
                    continue;
                }
                if (char.IsWhiteSpace(c) || c == '(' || c == ')' || c == '"' || c == ':' || c == '^' || c == '~')
                    break;
                if ((c == '+' || c == '-' || c == '!') && sb.Length == 0)
                    break;
                if (c == '*' || c == '?') hasWildcard = true;
                sb.Append(c);
                pos++;
            }
            raw = sb.ToString();
            return sb.Length == 0 ? null : raw;
        }

        private void SkipSlop()
        {
            if (pos < text.Length && text[pos] == '~')
            {
                pos++;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
            }
        }

        private void SkipSpace()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
        }

        private bool MatchWord(string word)
        {
            if (string.CompareOrdinal(text, pos, word, 0, word.Length) != 0) return false;
            int end = pos + word.Length;
            if (end < text.Length && !char.IsWhiteSpace(text[end]) && text[end] != '(' && text[end] != '"') return false;
            pos = end;
            return true;
        }

        private bool MatchSymbol(string symbol)
        {
            if (string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) != 0) return false;
            pos += symbol.Length;
            return true;
        }
    }

    /// <summary>A parser whose unfielded terms search every one of several fields (any of them may match).</summary>
    public class MultiFieldQueryParser : QueryParser
    {
        private readonly string[] fields;

        public MultiFieldQueryParser(string[] fields, Analyzer analyzer) : base(null, analyzer)
        {
            this.fields = fields;
        }

        public MultiFieldQueryParser(Lucene.Net.Util.Version matchVersion, string[] fields, Analyzer analyzer) : this(fields, analyzer) { }

        private Query Expand(string fieldName, Func<string, Query> make)
        {
            if (fieldName != null)
                return make(fieldName);
            BooleanQuery bq = new BooleanQuery();
            foreach (string f in fields)
            {
                Query q = make(f);
                if (q != null) bq.Add(q, BooleanClause.Occur.SHOULD);
            }
            return bq.GetClauses().Length == 0 ? null : bq;
        }

        protected override Query GetFieldQuery(string fieldName, string queryText)
        {
            return Expand(fieldName, f => base.GetFieldQuery(f, queryText));
        }

        protected override Query GetRangeQuery(string fieldName, string part1, string part2, bool inclusive)
        {
            return Expand(fieldName, f => base.GetRangeQuery(f, part1, part2, inclusive));
        }

        protected override Query GetPrefixQuery(string fieldName, string prefix)
        {
            return Expand(fieldName, f => base.GetPrefixQuery(f, prefix));
        }

        protected override Query GetWildcardQuery(string fieldName, string pattern)
        {
            return Expand(fieldName, f => base.GetWildcardQuery(f, pattern));
        }
    }
}
