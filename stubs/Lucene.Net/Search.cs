// Stand-in for the Lucene.Net 2.x full-text library (Lucene.Net.Search): queries, an index searcher and the
// ranked hits it returns. Scores are tf-idf: sqrt(term frequency) * (1 + ln(documents / (document frequency + 1))),
// times the query's boost, summed over the matching clauses of a boolean query and scaled by the share that matched.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Lucene.Net.Documents;
using Lucene.Net.Index;

namespace Lucene.Net.Search
{
    /// <summary>A query: matches documents and scores them.</summary>
    [Serializable]
    public abstract class Query
    {
        private float boost = 1.0f;

        public void SetBoost(float b) { boost = b; }
        public float GetBoost() { return boost; }

        /// <summary>The query in parser syntax, leaving out the field name when it is the given one.</summary>
        public abstract string ToString(string field);

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>0 when the document does not match.</summary>
        internal abstract float Score(IndexedDocument doc, IndexReader reader);

        protected string BoostString()
        {
            return boost != 1.0f ? "^" + boost.ToString(CultureInfo.InvariantCulture) : "";
        }

        internal static float Idf(IndexReader reader, Term t)
        {
            return 1.0f + (float)Math.Log(reader.NumDocs() / (double)(reader.DocFreq(t) + 1));
        }

        internal static float TermsScore(IndexedDocument doc, IndexReader reader, string field, Predicate<string> matches, float boost)
        {
            List<string> terms;
            if (!doc.Terms.TryGetValue(field, out terms))
                return 0f;
            float score = 0f;
            Dictionary<string, int> freq = new Dictionary<string, int>();
            foreach (string t in terms)
            {
                if (!matches(t)) continue;
                int n;
                freq.TryGetValue(t, out n);
                freq[t] = n + 1;
            }
            foreach (KeyValuePair<string, int> pair in freq)
                score += (float)Math.Sqrt(pair.Value) * Math.Max(Idf(reader, new Term(field, pair.Key)), 0.1f);
            return score * boost;
        }
    }

    /// <summary>Documents holding a term.</summary>
    [Serializable]
    public class TermQuery : Query
    {
        private readonly Term term;

        public TermQuery(Term t) { term = t; }

        public Term GetTerm() { return term; }

        public override string ToString(string field)
        {
            return (term.Field() == field ? "" : term.Field() + ":") + term.Text() + BoostString();
        }

        internal override float Score(IndexedDocument doc, IndexReader reader)
        {
            return TermsScore(doc, reader, term.Field(), t => t == term.Text(), GetBoost());
        }
    }

    /// <summary>Documents holding a term that starts with the prefix.</summary>
    [Serializable]
    public class PrefixQuery : Query
    {
        private readonly Term prefix;

        public PrefixQuery(Term prefix) { this.prefix = prefix; }

        public override string ToString(string field)
        {
            return (prefix.Field() == field ? "" : prefix.Field() + ":") + prefix.Text() + "*" + BoostString();
        }

        internal override float Score(IndexedDocument doc, IndexReader reader)
        {
            return TermsScore(doc, reader, prefix.Field(), t => t.StartsWith(prefix.Text(), StringComparison.Ordinal), GetBoost());
        }
    }

    /// <summary>Documents holding a term matching a pattern of * (any characters) and ? (one character).</summary>
    [Serializable]
    public class WildcardQuery : Query
    {
        private readonly Term term;
        [NonSerialized]
        private Regex regex;

        public WildcardQuery(Term t) { term = t; }

        public override string ToString(string field)
        {
            return (term.Field() == field ? "" : term.Field() + ":") + term.Text() + BoostString();
        }

        internal override float Score(IndexedDocument doc, IndexReader reader)
        {
            if (regex == null)
                regex = new Regex("^" + Regex.Escape(term.Text()).Replace("\\*", ".*").Replace("\\?", ".") + "$");
            return TermsScore(doc, reader, term.Field(), t => regex.IsMatch(t), GetBoost());
        }
    }

    /// <summary>Documents holding the terms one after the other.</summary>
    [Serializable]
    public class PhraseQuery : Query
    {
        private readonly List<Term> terms = new List<Term>();

        /// <summary>
        /// Terms of any field are accepted, and the phrase is matched in the first term's field.
        /// Lucene throws ArgumentException when a term's field differs from that of the first term.
        /// </summary>
        public void Add(Term t) { terms.Add(t); }

        public Term[] GetTerms() { return terms.ToArray(); }

        public override string ToString(string field)
        {
            StringBuilder sb = new StringBuilder();
            if (terms.Count > 0 && terms[0].Field() != field)
                sb.Append(terms[0].Field()).Append(':');
            sb.Append('"');
            for (int i = 0; i < terms.Count; i++)
            {
                if (i > 0) sb.Append(' ');
                sb.Append(terms[i].Text());
            }
            sb.Append('"').Append(BoostString());
            return sb.ToString();
        }

        internal override float Score(IndexedDocument doc, IndexReader reader)
        {
            if (terms.Count == 0) return 0f;
            List<string> fieldTerms;
            if (!doc.Terms.TryGetValue(terms[0].Field(), out fieldTerms))
                return 0f;
            int found = 0;
            for (int start = 0; start + terms.Count <= fieldTerms.Count; start++)
            {
                bool all = true;
                for (int j = 0; j < terms.Count && all; j++)
                    all = fieldTerms[start + j] == terms[j].Text();
                if (all) found++;
            }
            if (found == 0) return 0f;
            float idf = 0f;
            foreach (Term t in terms) idf += Idf(reader, t);
            return (float)Math.Sqrt(found) * Math.Max(idf, 0.1f) * GetBoost();
        }
    }

    /// <summary>A clause of a boolean query.</summary>
    [Serializable]
    public class BooleanClause
    {
        [Serializable]
        public sealed class Occur : Lucene.Net.Util.Parameter
        {
            private Occur(string name) : base(name) { }
            public static readonly Occur MUST = new Occur("+");
            public static readonly Occur SHOULD = new Occur("");
            public static readonly Occur MUST_NOT = new Occur("-");
        }

        private Query query;
        private Occur occur;

        public BooleanClause(Query query, Occur occur)
        {
            this.query = query;
            this.occur = occur;
        }

        public Query GetQuery() { return query; }
        public void SetQuery(Query q) { query = q; }
        public Occur GetOccur() { return occur; }
        public void SetOccur(Occur o) { occur = o; }
    }

    /// <summary>Clauses that must, should or must not match.</summary>
    [Serializable]
    public class BooleanQuery : Query
    {
        private readonly List<BooleanClause> clauses = new List<BooleanClause>();

        /// <summary>
        /// Neither Add limits the number of clauses; Lucene throws BooleanQuery.TooManyClauses once
        /// the maximum clause count is passed.
        /// </summary>
        public void Add(Query query, BooleanClause.Occur occur)
        {
            clauses.Add(new BooleanClause(query, occur));
        }

        public void Add(BooleanClause clause)
        {
            clauses.Add(clause);
        }

        public BooleanClause[] GetClauses() { return clauses.ToArray(); }

        public System.Collections.IList Clauses() { return clauses; }

        public override string ToString(string field)
        {
            StringBuilder sb = new StringBuilder();
            bool wrap = GetBoost() != 1.0f;
            if (wrap) sb.Append('(');
            for (int i = 0; i < clauses.Count; i++)
            {
                if (i > 0) sb.Append(' ');
                BooleanClause c = clauses[i];
                sb.Append(c.GetOccur().ToString());
                if (c.GetQuery() is BooleanQuery)
                    sb.Append('(').Append(c.GetQuery().ToString(field)).Append(')');
                else
                    sb.Append(c.GetQuery().ToString(field));
            }
            if (wrap) sb.Append(')').Append(BoostString());
            return sb.ToString();
        }

        internal override float Score(IndexedDocument doc, IndexReader reader)
        {
            float sum = 0f;
            int matched = 0, scoring = 0;
            bool anyRequired = false;
            foreach (BooleanClause c in clauses)
            {
                float s = c.GetQuery().Score(doc, reader);
                if (c.GetOccur() == BooleanClause.Occur.MUST_NOT)
                {
                    if (s > 0) return 0f;
                    continue;
                }
                scoring++;
                if (c.GetOccur() == BooleanClause.Occur.MUST)
                {
                    anyRequired = true;
                    if (s <= 0) return 0f;
                }
                if (s > 0)
                {
                    sum += s;
                    matched++;
                }
            }
            if (matched == 0 || (!anyRequired && sum <= 0))
                return 0f;
            return sum * matched / scoring * GetBoost();
        }
    }

    /// <summary>Ranked search results.</summary>
    public sealed class Hits
    {
        private readonly List<KeyValuePair<int, float>> hits;
        private readonly IndexReader reader;
        private readonly float norm;

        internal Hits(IndexReader reader, List<KeyValuePair<int, float>> hits)
        {
            this.reader = reader;
            this.hits = hits;
            float top = 0f;
            foreach (KeyValuePair<int, float> hit in hits)
                top = Math.Max(top, hit.Value);
            norm = top > 1.0f ? 1.0f / top : 1.0f;
        }

        public int Length() { return hits.Count; }

        public Document Doc(int n) { return reader.Document(hits[n].Key); }

        public float Score(int n) { return hits[n].Value * norm; }

        public int Id(int n) { return hits[n].Key; }
    }

    /// <summary>Base of searchers.</summary>
    public abstract class Searcher
    {
        public abstract Hits Search(Query query);
        public abstract void Close();

        /// <summary>
        /// These Search overloads throw NotSupportedException unless a subclass overrides them,
        /// while Lucene's Searcher implements them on top of its abstract weight-based search.
        /// </summary>
        public virtual Hits Search(Query query, Sort sort) { throw new NotSupportedException(); }

        public virtual void Search(Query query, Collector results) { throw new NotSupportedException(); }
        public virtual TopDocs Search(Query query, int n) { throw new NotSupportedException(); }
        public virtual TopDocs Search(Query query, Filter filter, int n) { throw new NotSupportedException(); }
        public virtual int MaxDoc() { throw new NotSupportedException(); }
        public virtual Document Doc(int i) { throw new NotSupportedException(); }
        public virtual Document Doc(int i, FieldSelector selector) { throw new NotSupportedException(); }
    }

    /// <summary>Searches the index folder it was opened on.</summary>
    public class IndexSearcher : Searcher, Searchable, IDisposable
    {
        private readonly IndexReader reader;

        public IndexSearcher(string path) : this(IndexReader.Open(path)) { }

        /// <summary>
        /// The readOnly argument is ignored and the reader opens the same way as without it; Lucene
        /// opens a read-only IndexReader when readOnly is true.
        /// </summary>
        public IndexSearcher(string path, bool readOnly) : this(IndexReader.Open(path)) { }

        public IndexSearcher(Lucene.Net.Store.Directory directory) : this(IndexReader.Open(directory)) { }

        /// <summary>
        /// The readOnly argument is ignored here as well.
        /// </summary>
        public IndexSearcher(Lucene.Net.Store.Directory directory, bool readOnly) : this(IndexReader.Open(directory)) { }

        public override int MaxDoc() { return reader.MaxDoc(); }

        public override Document Doc(int i) { return reader.Document(i); }

        public override Document Doc(int i, FieldSelector selector) { return reader.Document(i, selector); }

        /// <summary>Hands every matching document, with its score, to the collector.</summary>
        public override void Search(Query query, Collector results)
        {
            FixedScorer scorer = new FixedScorer();
            results.SetScorer(scorer);
            results.SetNextReader(reader, 0);
            for (int i = 0; i < reader.docs.Count; i++)
            {
                if (reader.IsDeleted(i)) continue;
                float s = query.Score(reader.docs[i], reader);
                if (s <= 0) continue;
                scorer.Value = s;
                results.Collect(i);
            }
        }

        /// <summary>The n best hits by relevance among the documents the filter allows (all when null).</summary>
        public override TopDocs Search(Query query, Filter filter, int n)
        {
            if (filter == null)
                return Search(query, n);
            BooleanQuery both = new BooleanQuery();
            both.Add(query, BooleanClause.Occur.MUST);
            TopFieldCollector collector = TopFieldCollector.create(Sort.RELEVANCE, n, false, true, false, true);
            FixedScorer scorer = new FixedScorer();
            collector.SetScorer(scorer);
            collector.SetNextReader(reader, 0);
            for (int i = 0; i < reader.docs.Count; i++)
            {
                if (reader.IsDeleted(i) || !filter.Allows(reader, i)) continue;
                float s = query.Score(reader.docs[i], reader);
                if (s <= 0) continue;
                scorer.Value = s;
                collector.Collect(i);
            }
            return collector.TopDocs(0, n);
        }

        public void Dispose() { Close(); }

        /// <summary>The n best hits by relevance.</summary>
        public override TopDocs Search(Query query, int n)
        {
            TopFieldCollector collector = TopFieldCollector.create(Sort.RELEVANCE, n, false, true, false, true);
            Search(query, collector);
            return collector.TopDocs(0, n);
        }

        public IndexSearcher(IndexReader r) { reader = r; }

        public IndexReader GetIndexReader() { return reader; }

        public override Hits Search(Query query)
        {
            List<KeyValuePair<int, float>> hits = new List<KeyValuePair<int, float>>();
            for (int i = 0; i < reader.docs.Count; i++)
            {
                if (reader.IsDeleted(i)) continue;
                float s = query.Score(reader.docs[i], reader);
                if (s > 0)
                    hits.Add(new KeyValuePair<int, float>(i, s));
            }
            hits.Sort((a, b) => a.Value != b.Value ? b.Value.CompareTo(a.Value) : a.Key.CompareTo(b.Key));
            return new Hits(reader, hits);
        }

        /// <summary>Every matching document, in the order of the sort (highest score first when null).</summary>
        public override Hits Search(Query query, Sort sort)
        {
            TopFieldCollector collector = TopFieldCollector.create(sort, 0, false, true, false, true);
            Search(query, collector);
            List<KeyValuePair<int, float>> hits = new List<KeyValuePair<int, float>>();
            foreach (ScoreDoc hit in collector.TopDocs().scoreDocs)
                hits.Add(new KeyValuePair<int, float>(hit.doc, hit.score));
            return new Hits(reader, hits);
        }

        /// <summary>
        /// This closes the reader even when it was handed in through the IndexReader constructor;
        /// Lucene's IndexSearcher closes only a reader it opened itself.
        /// </summary>
        public override void Close()
        {
            reader.Close();
        }
    }
}
