// Stand-in for the WordNet synonym contribution of the Lucene.Net 2.x full-text library: expands a query's
// words with their synonyms looked up in a synonym index written by Syns2Index.
using System.Collections.Generic;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Search;

namespace WorldNet.Net
{
    public sealed class SynExpand
    {
        /// <summary>
        /// A boolean query (every clause optional) of each word of the query and each synonym of it, in the
        /// field f ("contents" when null); synonyms get the boost when it is above 0.
        /// </summary>
        public static Query Expand(string query, Searcher syns, Analyzer a, string f, float boost)
        {
            HashSet<string> already = new HashSet<string>();
            List<string> top = new List<string>();
            string field = f ?? "contents";
            if (a == null)
                a = new StandardAnalyzer();

            foreach (string word in a.Tokenize(field, query))
                if (already.Add(word))
                    top.Add(word);

            BooleanQuery tmp = new BooleanQuery();
            foreach (string word in top)
                tmp.Add(new TermQuery(new Term(field, word)), BooleanClause.Occur.SHOULD);

            foreach (string word in top)
            {
                Hits hits = syns.Search(new TermQuery(new Term(Syns2Index.F_WORD, word)));
                for (int i = 0; i < hits.Length(); i++)
                {
                    Document doc = hits.Doc(i);
                    foreach (string syn in doc.GetValues(Syns2Index.F_SYN))
                    {
                        if (!already.Add(syn))
                            continue;
                        TermQuery tq = new TermQuery(new Term(field, syn));
                        if (boost > 0)
                            tq.SetBoost(boost);
                        tmp.Add(tq, BooleanClause.Occur.SHOULD);
                    }
                }
            }
            return tmp;
        }
    }
}
