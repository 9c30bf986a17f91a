// Stand-in for the Lucene.Net 3.0 full-text library: the version switch, filters and the namespaces the 3.0
// callers import (Tokenattributes, Spans, Support).
using System;
using System.Collections.Generic;
using Lucene.Net.Index;

namespace Lucene.Net.Util
{
    /// <summary>The behaviour level asked for; the stand-in behaves the same at every level.</summary>
    public enum Version
    {
        LUCENE_20,
        LUCENE_21,
        LUCENE_22,
        LUCENE_23,
        LUCENE_24,
        LUCENE_29,
        LUCENE_30,
        LUCENE_CURRENT
    }
}

namespace Lucene.Net.Search
{
    /// <summary>Restricts a search to the documents it allows.</summary>
    [Serializable]
    public abstract class Filter
    {
        /// <summary>Whether the document numbered doc of the reader may be returned.</summary>
        public abstract bool Allows(IndexReader reader, int doc);
    }

    /// <summary>Allows the documents a query matches.</summary>
    [Serializable]
    public class QueryWrapperFilter : Filter
    {
        private readonly Query query;

        public QueryWrapperFilter(Query query) { this.query = query; }

        public override bool Allows(IndexReader reader, int doc)
        {
            return query.Score(reader.docs[doc], reader) > 0;
        }
    }
}

namespace Lucene.Net.Analysis.Tokenattributes
{
    /// <summary>The text of the current token.</summary>
    public interface ITermAttribute
    {
        string Term { get; }
    }
}

namespace Lucene.Net.Search.Spans
{
    /// <summary>Documents holding a term (the position-aware query family's base clause).</summary>
    [Serializable]
    public class SpanTermQuery : TermQuery
    {
        public SpanTermQuery(Term term) : base(term) { }
    }
}

namespace Lucene.Net.Support
{
    /// <summary>Helpers the 3.0 library ships for ported code.</summary>
    public static class Compare
    {
        public static bool CompareTermArrays(Term[] t1, Term[] t2)
        {
            if (t1 == null || t2 == null) return t1 == t2;
            if (t1.Length != t2.Length) return false;
            for (int i = 0; i < t1.Length; i++)
                if (t1[i].Field() != t2[i].Field() || t1[i].Text() != t2[i].Text()) return false;
            return true;
        }
    }
}
