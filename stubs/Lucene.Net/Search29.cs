// Stand-in for the Lucene.Net 2.9/3.0 full-text library (Lucene.Net.Search): range queries, collectors with
// sorting (by relevance, by a field, or by a comparator the caller supplies), and a searcher over several indexes.
using System;
using System.Collections.Generic;
using System.Globalization;
using Lucene.Net.Documents;
using Lucene.Net.Index;

namespace Lucene.Net.Search
{
    /// <summary>Documents holding a term between two terms (by ordinal text order); a null end is open.</summary>
    [Serializable]
    public class TermRangeQuery : Query
    {
        private readonly string field, lower, upper;
        private readonly bool includeLower, includeUpper;

        public TermRangeQuery(string field, string lowerTerm, string upperTerm, bool includeLower, bool includeUpper)
        {
            this.field = field;
            lower = lowerTerm;
            upper = upperTerm;
            this.includeLower = includeLower;
            this.includeUpper = includeUpper;
        }

        public string GetField() { return field; }
        public string GetLowerTerm() { return lower; }
        public string GetUpperTerm() { return upper; }
        public bool IncludesLower() { return includeLower; }
        public bool IncludesUpper() { return includeUpper; }

        public override string ToString(string f)
        {
            return (field == f ? "" : field + ":") + (includeLower ? "[" : "{") + (lower ?? "*") + " TO " + (upper ?? "*") + (includeUpper ? "]" : "}") + BoostString();
        }

        internal override float Score(IndexedDocument doc, IndexReader reader)
        {
            List<string> terms;
            if (!doc.Terms.TryGetValue(field, out terms))
                return 0f;
            foreach (string t in terms)
            {
                int lo = lower == null ? 1 : string.CompareOrdinal(t, lower);
                int hi = upper == null ? -1 : string.CompareOrdinal(t, upper);
                if ((lo > 0 || (includeLower && lo == 0)) && (hi < 0 || (includeUpper && hi == 0)))
                    return GetBoost();
            }
            return 0f;
        }
    }

    /// <summary>Documents whose numeric field (NumericField) lies in a range; a null end is open. Constant score.</summary>
    [Serializable]
    public class NumericRangeQuery : Query
    {
        private readonly string field;
        private readonly double? min, max;
        private readonly bool minInclusive, maxInclusive;

        private NumericRangeQuery(string field, double? min, double? max, bool minInclusive, bool maxInclusive)
        {
            this.field = field;
            this.min = min;
            this.max = max;
            this.minInclusive = minInclusive;
            this.maxInclusive = maxInclusive;
        }

        public static NumericRangeQuery NewDoubleRange(string field, double? min, double? max, bool minInclusive, bool maxInclusive)
        {
            return new NumericRangeQuery(field, min, max, minInclusive, maxInclusive);
        }

        public static NumericRangeQuery NewDoubleRange(string field, int precisionStep, double? min, double? max, bool minInclusive, bool maxInclusive)
        {
            // precisionStep is ignored. Values are matched by parsing the field's term text as a
            // number, not by the trie-encoded terms that Lucene's NumericField and
            // NumericRangeQuery use.
            return new NumericRangeQuery(field, min, max, minInclusive, maxInclusive);
        }

        public static NumericRangeQuery NewFloatRange(string field, float? min, float? max, bool minInclusive, bool maxInclusive)
        {
            return new NumericRangeQuery(field, min, max, minInclusive, maxInclusive);
        }

        /// <summary>
        /// Long bounds are widened to double, so longs beyond 2^53 compare by their rounded value;
        /// Lucene compares them exactly.
        /// </summary>
        public static NumericRangeQuery NewLongRange(string field, long? min, long? max, bool minInclusive, bool maxInclusive)
        {
            return new NumericRangeQuery(field, min, max, minInclusive, maxInclusive);
        }

        public static NumericRangeQuery NewIntRange(string field, int? min, int? max, bool minInclusive, bool maxInclusive)
        {
            return new NumericRangeQuery(field, min, max, minInclusive, maxInclusive);
        }

        public string GetField() { return field; }

        public override string ToString(string f)
        {
            return (field == f ? "" : field + ":") + (minInclusive ? "[" : "{")
                + (min.HasValue ? min.Value.ToString("R", CultureInfo.InvariantCulture) : "*") + " TO "
                + (max.HasValue ? max.Value.ToString("R", CultureInfo.InvariantCulture) : "*") + (maxInclusive ? "]" : "}") + BoostString();
        }

        internal override float Score(IndexedDocument doc, IndexReader reader)
        {
            List<string> terms;
            if (!doc.Terms.TryGetValue(field, out terms))
                return 0f;
            foreach (string t in terms)
            {
                double v;
                if (!double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                    continue;
                bool aboveMin = !min.HasValue || v > min.Value || (minInclusive && v == min.Value);
                bool belowMax = !max.HasValue || v < max.Value || (maxInclusive && v == max.Value);
                if (aboveMin && belowMax)
                    return GetBoost();
            }
            return 0f;
        }
    }

    /// <summary>Every document, with the query's boost as score.</summary>
    [Serializable]
    public class MatchAllDocsQuery : Query
    {
        public override string ToString(string field) { return "*:*" + BoostString(); }

        internal override float Score(IndexedDocument doc, IndexReader reader) { return GetBoost(); }
    }

    /// <summary>A matching document and its score.</summary>
    [Serializable]
    public class ScoreDoc
    {
        public int doc;
        public float score;

        public ScoreDoc(int doc, float score)
        {
            this.doc = doc;
            this.score = score;
        }

        public int Doc { get { return doc; } set { doc = value; } }
        public float Score { get { return score; } set { score = value; } }
    }

    /// <summary>A page of ranked results and the count of all matches.</summary>
    [Serializable]
    public class TopDocs
    {
        public int totalHits;
        public ScoreDoc[] scoreDocs;

        public TopDocs(int totalHits, ScoreDoc[] scoreDocs)
        {
            this.totalHits = totalHits;
            this.scoreDocs = scoreDocs;
        }

        public int TotalHits { get { return totalHits; } set { totalHits = value; } }
        public ScoreDoc[] ScoreDocs { get { return scoreDocs; } set { scoreDocs = value; } }
    }

    /// <summary>Gives the score of the document being collected.</summary>
    public abstract class Scorer
    {
        public abstract float Score();
    }

    internal sealed class FixedScorer : Scorer
    {
        internal float Value;
        public override float Score() { return Value; }
    }

    /// <summary>Receives each matching document of a search.</summary>
    public abstract class Collector
    {
        public abstract void SetScorer(Scorer scorer);
        public abstract void Collect(int doc);
        public abstract void SetNextReader(IndexReader reader, int docBase);
        public abstract bool AcceptsDocsOutOfOrder();
    }

    /// <summary>Compares hits by a field; values are copied into numbered slots first.</summary>
    public abstract class FieldComparator
    {
        public abstract int Compare(int slot1, int slot2);
        public abstract void SetBottom(int slot);
        public abstract int CompareBottom(int doc);
        public abstract void Copy(int slot, int doc);
        public abstract void SetNextReader(IndexReader reader, int docBase);
        public abstract IComparable Value(int slot);
    }

    /// <summary>Makes the comparator of a custom sort field.</summary>
    [Serializable]
    public abstract class FieldComparatorSource
    {
        public abstract FieldComparator NewComparator(string fieldname, int numHits, int sortPos, bool reversed);
    }

    /// <summary>Compares the stored text of a field as text or as a number.</summary>
    internal sealed class StoredFieldComparator : FieldComparator
    {
        private readonly string field;
        private readonly bool numeric;
        private readonly Dictionary<int, IComparable> slots = new Dictionary<int, IComparable>();
        private IComparable bottom;
        private IndexReader reader;

        internal StoredFieldComparator(string field, bool numeric)
        {
            this.field = field;
            this.numeric = numeric;
        }

        private IComparable ValueOf(int doc)
        {
            string s = reader.Document(doc).Get(field);
            // A missing or unparsable value becomes null and sorts before all others. Lucene's
            // FieldCache gives 0 to a document with no numeric value and throws on a term it
            // cannot parse.
            if (s == null) return null;
            if (!numeric) return s;
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (IComparable)d : null;
        }

        private static int CompareValues(IComparable a, IComparable b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            return a is string ? string.CompareOrdinal((string)a, (string)b) : a.CompareTo(b);
        }

        public override int Compare(int slot1, int slot2) { return CompareValues(slots[slot1], slots[slot2]); }
        public override void SetBottom(int slot) { bottom = slots[slot]; }
        public override int CompareBottom(int doc) { return CompareValues(bottom, ValueOf(doc)); }
        public override void Copy(int slot, int doc) { slots[slot] = ValueOf(doc); }
        public override void SetNextReader(IndexReader reader, int docBase) { this.reader = reader; }
        public override IComparable Value(int slot) { return slots[slot]; }
    }

    /// <summary>One key of a sort: a field (compared by type or by a custom comparator), the score or the document order.</summary>
    [Serializable]
    public class SortField
    {
        public const int SCORE = 0;
        public const int DOC = 1;
        public const int STRING = 3;
        public const int INT = 4;
        public const int FLOAT = 5;
        public const int LONG = 6;
        public const int DOUBLE = 7;
        public const int CUSTOM = 9;

        public static readonly SortField FIELD_SCORE = new SortField(null, SCORE);
        public static readonly SortField FIELD_DOC = new SortField(null, DOC);

        private readonly string field;
        private readonly int type;
        private readonly bool reverse;
        private readonly FieldComparatorSource source;

        public SortField(string field, int type) : this(field, type, false) { }

        public SortField(string field, int type, bool reverse)
        {
            this.field = field;
            this.type = type;
            this.reverse = reverse;
        }

        public SortField(string field, FieldComparatorSource comparator) : this(field, comparator, false) { }

        public SortField(string field, FieldComparatorSource comparator, bool reverse)
        {
            this.field = field;
            type = CUSTOM;
            source = comparator;
            this.reverse = reverse;
        }

        public string GetField() { return field; }
        public new int GetType() { return type; }
        public bool GetReverse() { return reverse; }
        public FieldComparatorSource GetComparatorSource() { return source; }

        internal FieldComparator GetComparator(int numHits, int sortPos)
        {
            if (type == CUSTOM) return source.NewComparator(field, numHits, sortPos, reverse);
            // Every typed sort reads the field's stored text, and all numeric types are parsed as
            // double. Lucene takes sort values from indexed terms through the FieldCache, so a
            // field that is indexed but not stored has sort values there but sorts as missing
            // here.
            return new StoredFieldComparator(field, type != STRING);
        }
    }

    /// <summary>The order of results: by the sort fields in turn.</summary>
    [Serializable]
    public class Sort
    {
        /// <summary>Highest score first.</summary>
        public static readonly Sort RELEVANCE = new Sort();
        public static readonly Sort INDEXORDER = new Sort(SortField.FIELD_DOC);

        private SortField[] fields;

        public Sort() : this(new SortField[] { SortField.FIELD_SCORE }) { }

        public Sort(SortField field) : this(new SortField[] { field }) { }

        public Sort(SortField[] fields) { this.fields = fields; }

        /// <summary>
        /// The field is always sorted as text; Lucene's Sort(string) uses SortField.AUTO, which
        /// picks a numeric type when the field's terms parse as numbers.
        /// </summary>
        public Sort(string field) : this(new SortField(field, SortField.STRING)) { }

        public Sort(string field, bool reverse) : this(new SortField(field, SortField.STRING, reverse)) { }

        public void SetSort(SortField[] fields) { this.fields = fields; }

        public SortField[] GetSort() { return fields; }
    }

    /// <summary>Collects every hit and hands out pages of them in the order of a Sort.</summary>
    public class TopFieldCollector : Collector
    {
        private readonly Sort sort;
        private readonly List<ScoreDoc> hits = new List<ScoreDoc>();
        private Scorer scorer;
        private IndexReader reader;
        private int docBase;
        private bool sorted;

        protected TopFieldCollector(Sort sort)
        {
            this.sort = sort;
        }

        public static TopFieldCollector create(Sort sort, int numHits, bool fillFields, bool trackDocScores, bool trackMaxScore, bool docsScoredInOrder)
        {
            // numHits and all the flags are ignored: every hit is kept with its score, and a null
            // sort means relevance. Lucene keeps at most numHits, leaves scores as NaN unless
            // trackDocScores is set, and fails on a null sort.
            return new TopFieldCollector(sort ?? Sort.RELEVANCE);
        }

        public override void SetScorer(Scorer scorer) { this.scorer = scorer; }

        public override void SetNextReader(IndexReader reader, int docBase)
        {
            this.reader = reader;
            this.docBase = docBase;
        }

        public override void Collect(int doc)
        {
            hits.Add(new ScoreDoc(docBase + doc, scorer != null ? scorer.Score() : 1f));
            sorted = false;
        }

        public override bool AcceptsDocsOutOfOrder() { return false; }

        public int GetTotalHits() { return hits.Count; }

        public TopDocs TopDocs() { return TopDocs(0, hits.Count); }

        public TopDocs TopDocs(int start) { return TopDocs(start, hits.Count - start); }

        /// <summary>The hits from start on, at most howMany; an empty page when start is past the end.</summary>
        public TopDocs TopDocs(int start, int howMany)
        {
            // This can be called repeatedly on the same hits; in Lucene the first call empties the
            // collector's queue, so later calls give an empty page.
            SortHits();
            if (start < 0 || start >= hits.Count || howMany <= 0)
                return new TopDocs(hits.Count, new ScoreDoc[0]);
            int n = Math.Min(howMany, hits.Count - start);
            return new TopDocs(hits.Count, hits.GetRange(start, n).ToArray());
        }

        private void SortHits()
        {
            if (sorted) return;
            SortField[] fields = sort.GetSort();
            FieldComparator[] comparators = new FieldComparator[fields.Length];
            Dictionary<int, int> slotOf = new Dictionary<int, int>();
            for (int i = 0; i < hits.Count; i++)
                slotOf[hits[i].doc] = i;
            for (int f = 0; f < fields.Length; f++)
            {
                int type = fields[f].GetType();
                if (type == SortField.SCORE || type == SortField.DOC) continue;
                comparators[f] = fields[f].GetComparator(hits.Count, f);
                comparators[f].SetNextReader(reader, 0);
                for (int i = 0; i < hits.Count; i++)
                    comparators[f].Copy(i, hits[i].doc);
            }
            List<ScoreDoc> order = new List<ScoreDoc>(hits);
            order.Sort((a, b) =>
            {
                for (int f = 0; f < fields.Length; f++)
                {
                    int type = fields[f].GetType();
                    int c;
                    if (type == SortField.SCORE) c = b.score.CompareTo(a.score);
                    else if (type == SortField.DOC) c = a.doc.CompareTo(b.doc);
                    else c = comparators[f].Compare(slotOf[a.doc], slotOf[b.doc]);
                    if (fields[f].GetReverse()) c = -c;
                    if (c != 0) return c;
                }
                return a.doc.CompareTo(b.doc);
            });
            hits.Clear();
            hits.AddRange(order);
            sorted = true;
        }
    }

    /// <summary>What a searcher offers: documents by number and searches into a collector.</summary>
    public interface Searchable
    {
        int MaxDoc();
        Document Doc(int i);
        void Search(Query query, Collector results);
        void Close();
    }

    /// <summary>Searches several indexes as one; document numbers run through them in order.</summary>
    public class MultiSearcher : Searcher, Searchable, IDisposable
    {
        private readonly Searchable[] searchables;
        private readonly IndexSearcher combined;

        public MultiSearcher(Searchable[] searchables)
        {
            this.searchables = searchables;
            List<IndexedDocument> docs = new List<IndexedDocument>();
            foreach (Searchable s in searchables)
            {
                // Each searchable is cast to IndexSearcher, so any other Searchable throws
                // InvalidCastException; Lucene's MultiSearcher takes any Searchable.
                IndexReader r = ((IndexSearcher)s).GetIndexReader();
                for (int i = 0; i < r.docs.Count; i++)
                    if (!r.IsDeleted(i)) docs.Add(r.docs[i]);
            }
            combined = new IndexSearcher(new IndexReader(docs, null));
        }

        public Searchable[] GetSearchables() { return searchables; }

        public override Hits Search(Query query) { return combined.Search(query); }

        public override Hits Search(Query query, Sort sort) { return combined.Search(query, sort); }

        public override void Search(Query query, Collector results) { combined.Search(query, results); }

        public override TopDocs Search(Query query, Filter filter, int n) { return combined.Search(query, filter, n); }

        public void Dispose() { Close(); }

        public override TopDocs Search(Query query, int n) { return combined.Search(query, n); }

        public override int MaxDoc() { return combined.MaxDoc(); }

        public override Document Doc(int i) { return combined.Doc(i); }

        public override Document Doc(int i, FieldSelector selector) { return combined.Doc(i, selector); }

        public override void Close()
        {
            foreach (Searchable s in searchables)
                s.Close();
        }
    }
}
