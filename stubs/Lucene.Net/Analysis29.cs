// Stand-in for the Lucene.Net 2.9/3.0 full-text library (Lucene.Net.Analysis): the whole-text analyzer.
using System.Collections.Generic;

namespace Lucene.Net.Analysis
{
    /// <summary>The whole text is one term, unchanged.</summary>
    public class KeywordAnalyzer : Analyzer
    {
        public override IList<string> Tokenize(string fieldName, string text)
        {
            List<string> tokens = new List<string>();
            if (!string.IsNullOrEmpty(text))
                tokens.Add(text);
            return tokens;
        }
    }
}
