/*
 * Looks up synonyms for a word and rewrites search text so that a word becomes an OR group of
 * itself and its synonyms. Source picks where synonyms come from: a WordNet Lucene index read into
 * memory, a user-defined XML file, the two merged, or a web service that yields null.
 * ExpandTermsWithSynonyms expands words marked with Resources.SynonymsPrefix, while
 * InjectSynomnymsInSearchText expands the first entry of a given list that it finds in the text.
 * The WordNet index, analyzer and searcher are built on first use and kept on the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;

using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.SearchCore.Properties;
using WorldNet.Net;

namespace ESRI.ArcGISExplorer.SearchCore
{
    public enum SearchSynonymsSource
    {
        Undefined = -1,
        WordNet = 0,
        WebService = 1,
        UserDefined = 2,
        WordNetUserDefined = 3,
        WebServiceUserDefined = 4
    }
    public interface ISearchSynomyms
    {
        SearchSynonymsSource Source
        {
            get;
            set;
        }
        string[] GetSynonyms(string text);
    }
    public class SearchSynonyms : ISearchSynomyms
    {
        private SearchSynonymsSource _source = SearchSynonymsSource.WordNet;

        // This defines the current search synonyms.
        private Dictionary<string, List<string>> _currentSearchSynonyms = null;

        /// <summary>
        /// Built lazily by GetWordNetSyn and reused afterwards. The RAMDirectory is an in-memory
        /// copy of the WordNetIndex folder.
        /// </summary>
        private Analyzer _analyzer = null;
        private RAMDirectory _ramDirectory = null;
        private IndexSearcher _synSearcher = null;

        public SearchSynonyms()
        {
        }
        public SearchSynonymsSource Source
        {
            get
            {
                return _source;
            }
            set
            {
                _source = value;
            }
        }

        /// <summary>
        /// Undefined, WebService and any unlisted value return null. The merged sources return null
        /// only when both parts are null.
        /// </summary>
        public string[] GetSynonyms(string text)
        {
            switch (_source)
            {
                case SearchSynonymsSource.Undefined:
                    return null;
                case SearchSynonymsSource.WordNet:
                    return GetWordNetSyn(text);
                case SearchSynonymsSource.WebService:
                    return GetWebServiceSyn(text);
                case SearchSynonymsSource.UserDefined:
                    return GetUserDefinedSyn(text);
                case SearchSynonymsSource.WordNetUserDefined:
                    return GetWordNetUserDefinedSyn(text);
                case SearchSynonymsSource.WebServiceUserDefined:
                    return GetWebServiceUserDefinedSyn(text);
                default:
                    return null;
            }
        }

        //
        // Inject the synonyms contained in the specified synonyms into the specified
        // seach text.
        //
        public string InjectSynomnymsInSearchText(string seachText, string[] synonyms)
        {
            try
            {
                // Returns the text unchanged for empty text, a null list, fewer than two entries
                // or an empty first entry.
                if (string.IsNullOrEmpty(seachText) || synonyms == null)
                    return seachText;

                if (synonyms.Length <= 1 || string.IsNullOrEmpty(synonyms[0]))
                    return seachText;

                // Matching runs on a lower-cased copy. Text returned after an injection is
                // therefore lower case, while every early return keeps the original casing.
                string resultText = seachText.ToLower();
                foreach (string inj in synonyms)
                { 
                    if ( string.IsNullOrEmpty(inj) )
                        continue;

                    string term = inj.Trim().ToLower();
                    int index = -1;
                    // Only the first occurrence of each term is checked. If that occurrence sits
                    // inside a longer word, the term is skipped even when a standalone occurrence
                    // comes later.
                    index = resultText.IndexOf(term);
                    if (index != -1)            // term is found
                    {
                        // A match at position 0 skips this test. Otherwise the character before
                        // must be '(' or a space, and the one after must be ')', '(' or a space,
                        // with the end of the text counting as a space.
                        if (index > 0 && index < resultText.Length)
                        {
                            string preChar = resultText.Substring(index - 1, 1);
                            string postChar = index + term.Length < resultText.Length
                                ? resultText.Substring(index + term.Length, 1)
                                : " ";

                            // Term should be a single term instead of part of a prefix or a postfix
                            if (preChar != "(" && preChar != "(" && preChar != " " || 
                                postChar != ")" && postChar != "(" && postChar != " ")
                                continue;
                        }
                        // The group is built from the whole list, the matched term included.
                        // Example: roads near (lake) with lake, pond, pool becomes roads near
                        // ((lake OR pond OR pool)).
                        string injectText = synonyms[0].Trim();
                        for (int i = 1; i < synonyms.Length; i++)
                        {
                            if(!string.IsNullOrEmpty(synonyms[i]))
                                injectText = injectText + ";" + synonyms[i].Trim();
                        }
                        injectText = "(" + injectText.Trim().Replace(";", " OR ") + ")";
                        // A group ending in OR ) means the last entry trimmed to nothing, such as
                        // a whitespace-only synonym, and the original text is returned. Otherwise
                        // Replace substitutes every occurrence of the term, not only the checked
                        // one.
                        if ( injectText.EndsWith("OR )"))
                            return seachText;
                        else
                        resultText = resultText.Replace(term, injectText);
                        return resultText; // This only injects the first posible term
                    }
                }
            }
            catch (Exception exc)
            {
                SearchCoreUtil.LogTraceException(exc.Message);
            }
            return seachText;
        }

        /// <summary>
        /// Return a list of synonyms using Wordnet
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string[] GetWordNetSyn(string text)
        {
            // Returns null for empty text, for an expansion that prints empty, or after logging
            // any exception.
            if (string.IsNullOrEmpty(text))
                return null;

            try
            {
                if (_ramDirectory == null)
                    _ramDirectory = new RAMDirectory(FSDirectory.GetDirectory(SearchCoreUtil.GetSynonymsFolder() + "\\WordNetIndex"));  // use this one to speed up the Expand process

                if (_analyzer == null)
                    _analyzer = new KeywordAnalyzer();
                                                
                if (_synSearcher == null)
                   _synSearcher = new IndexSearcher(_ramDirectory);

                // SynExpand expands the word against the index. Its printed form has the contents:
                // prefixes removed and is split on spaces into the result.
                Lucene.Net.Search.Query q = WorldNet.Net.SynExpand.Expand(text, _synSearcher, _analyzer, null, 0.0f);
                string result = q.ToString().Replace("contents:", "");
                
                if (!string.IsNullOrEmpty(result))
                    return result.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            }
            catch (Exception exc)
            {
                SearchCoreUtil.LogTraceException(exc.Message);
            }

            return null;
        }
        /// <summary>
        /// Return the synonyms defined by the user
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string[] GetUserDefinedSyn(string text)
        {
            // Returns an empty array, not null, for empty text or a missing file. MergeSynonyms
            // then passes that empty array through in place of null.
            var synonymsList = new List<string>();
            if (string.IsNullOrEmpty(text))
                return synonymsList.ToArray();

            string strUserDefinedSyn = SearchCoreUtil.GetUserDefinedSynonymsFile();

            if (!File.Exists(strUserDefinedSyn))
                return synonymsList.ToArray();

            // The XPath expressions give the locations of each word's id and of its synonym
            // elements in the user file.
            return SearchCoreUtil.ReadSynonymsFromXml(text, strUserDefinedSyn, "/words/word/id", "/words/word/synonyms/synonym");
        }
        /// <summary>
        /// Always null, so WebServiceUserDefined yields only the user-defined synonyms.
        /// </summary>
        private string[] GetWebServiceSyn(string text)
        {
            return null;
        }
        private string[] GetWordNetUserDefinedSyn(string text)
        { 
            string[] wordnetSyn = GetWordNetSyn(text);
            string[] userDefinedSyn = GetUserDefinedSyn(text);
            return MergeSynonyms(wordnetSyn, userDefinedSyn);
        }
        private string[] GetWebServiceUserDefinedSyn(string text)
        {
            string[] webserviceSyn = GetWebServiceSyn(text);
            string[] userDefinedSyn = GetUserDefinedSyn(text);
            return MergeSynonyms(webserviceSyn, userDefinedSyn);
        }

        /// <summary>
        /// A null side yields the other side unchanged. Otherwise Union keeps first-seen order and
        /// drops case-sensitive duplicates, so a, b merged with b, c gives a, b, c.
        /// </summary>
        private string[] MergeSynonyms(string[] synonyms1, string[] synonyms2)
        {
            if (synonyms1 == null && synonyms2 == null)
                return null;
            else if (synonyms1 == null && synonyms2 != null)
                return synonyms2;
            else if (synonyms1 != null && synonyms2 == null)
                return synonyms1;

            var combinedList = synonyms1.Union(synonyms2);
            return combinedList.ToArray();
        }

        /// <summary>
        /// The method search the Synonyms in the index
        /// and then find their Synonms and expand our query
        /// </summary>
        /// <param name="st">input search text, it should passed 
        /// by Trim of space</param>
        public string ExpandTermsWithSynonyms(string st, Analyzer analyzer, RAMDirectory ramDirectory)
        {
            // Ignores Source and the cached fields. Missing arguments are replaced for this call
            // only, by a fresh RAMDirectory and a StandardAnalyzer, and a new IndexSearcher is
            // built on every call.
            if (ramDirectory == null)
                ramDirectory = new RAMDirectory(FSDirectory.GetDirectory(SearchCoreUtil.GetSynonymsFolder() + "\\WordNetIndex"));  // use this one to speed up the Expand process

            if (analyzer == null)
                analyzer = new StandardAnalyzer();
            

            IndexSearcher synSearcher = new IndexSearcher(ramDirectory);
            int id = st.IndexOf(Resources.SynonymsPrefix, 0);
            string s = string.Empty;
            while (id != -1)
            {
                // The term ends at the next space, or at a ')' just before it, else at the end of
                // the text. Example: "(~road) x" has its space at 7 and ')' at 6, which gives the
                // term "road" (shown with "~" as the prefix).
                int e = st.IndexOf(" ", id);
                if (e == -1)
                    e = st.IndexOf(")", id);
                else if (st.IndexOf(")", id) == (e - 1))
                    e--;
                if (e == -1)
                    e = st.Length;

                // The term starts at id + 1, so exactly one character of prefix is skipped.
                s = st.Substring(id + 1, e - id - 1);
                Lucene.Net.Search.Query q = WorldNet.Net.SynExpand.Expand(s, synSearcher, analyzer, null, 0.0f);
                string s1 = q.ToString().Replace("contents:", "");
                // Example: a printed expansion road street becomes (road OR street), and an empty
                // expansion gives ().
                s1 = "(" + s1.Trim().Replace(" ", " OR ") + ")";
                // Every occurrence of prefix plus term is replaced at once. The next search starts
                // at e - 1, an offset taken from the text before this replacement.
                st = st.Replace(Resources.SynonymsPrefix + s, s1);
                id = st.IndexOf(Resources.SynonymsPrefix, e - 1);
            }
            return st;
        }

        /// <summary>
        /// The method search the Synonyms in the index
        /// and then find their Synonms and expand our query
        /// </summary>
        /// <param name="st">input search text, it should passed 
        /// by Trim of space</param>
        public string ExpandTermsWithSynonyms(string st)
        {
            // Goes through GetSynonyms and so follows Source. With Undefined, the text comes back
            // unchanged.
            if (_source == SearchSynonymsSource.Undefined)
                return st;

            string term = string.Empty;
            int id = st.IndexOf(Resources.SynonymsPrefix, 0);
            while (id != -1)
            {
                int e = st.IndexOf(" ", id);
                if (e == -1)
                    e = st.IndexOf(")", id);
                else if (st.IndexOf(")", id) == (e - 1))
                    e--;
                if (e == -1)
                    e = st.Length;

                term = st.Substring(id + 1, e - id - 1);
                // An empty term, or a term with no synonyms below, leaves its marker in the text
                // and moves the search one character on.
                if (string.IsNullOrEmpty(term))
                {
                    id = st.IndexOf(Resources.SynonymsPrefix, id + 1);
                    continue;
                }

                string[] synonyms = GetSynonyms(term);
                if (synonyms == null || synonyms.Length <= 0)
                {
                    id = st.IndexOf(Resources.SynonymsPrefix, id + 1);
                    continue;
                }

                // Drops one copy of the term and any duplicates, then puts the term first: ~road
                // with road, street, route gives (road OR street OR route).
                List<string> synList = synonyms.ToList<string>();

                if (synList.Contains(term))
                    synList.Remove(term);

                synonyms = synList.Distinct().ToArray<string>();

                string s1 = term;

                foreach (string synonym in synonyms)
                {
                    s1 = s1 + ";" + synonym;//(OR is the default)
                }
                s1 = "(" + s1.Trim().Replace(";", " OR ") + ")";
                st = st.Replace(Resources.SynonymsPrefix + term, s1);
                id = st.IndexOf(Resources.SynonymsPrefix, e - 1);
            }
            return st;
        }
        
    }
}
