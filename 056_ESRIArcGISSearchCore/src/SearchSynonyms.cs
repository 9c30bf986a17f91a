/*
 * Looks up synonyms for a word from the source chosen by Source and rewrites query text with them.
 * GetSynonyms dispatches to a WordNet Lucene index held in memory, a web thesaurus whose reply is
 * saved to a temporary XML file, a user-defined XML file, or the merged results of WordNet or web
 * with the user list. ExpandTermsWithSynonyms finds tokens marked by the SynonymsPrefix resource
 * and replaces each with an OR group. InjectSynomnymsInSearchText instead rewrites the first
 * delimited occurrence of any word from a given synonym list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Store;
using WorldNet.Net;

namespace ESRI.ArcGIS.SearchCore
{
    public class SearchSynonyms : ISearchSynomyms
    {
        #region class member
        /// <summary>
        /// While Undefined, GetSynonyms returns null and the one-argument ExpandTermsWithSynonyms
        /// returns its text unchanged.
        /// </summary>
        private SearchSynonymsSource _source = SearchSynonymsSource.Undefined;
        /// <summary>
        /// This field and the two below are created lazily by GetWordNetSyn on its first call and
        /// then reused by later calls.
        /// </summary>
        private Analyzer _analyzer = null;
        private RAMDirectory _ramDirectory = null;
        private IndexSearcher _synSearcher = null;
        #endregion

        #region Constructor, distructor, and class properties

        public SearchSynonyms() {
        }

        /// <summary>
        /// Get or set synonym source.
        /// </summary>
        public SearchSynonymsSource Source
        {
            get { return _source; }
            set { _source = value; }
        }

        /// <summary>
        /// Given a text, return synonyms list.
        /// </summary>
        public string[] GetSynonyms(string text)
        {
            // Sources differ on empty results: the WordNet path gives null, while the user-defined
            // path gives an empty array for empty text or a missing file.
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

        /// <summary>
        /// Example: "Big House" with synonyms ["house","home"] is lowercased to "big house".
        /// "house" is found at 4, preceded by a space and followed by the end of the text, so the
        /// result is "big (house OR home)". When nothing matches, the original text is returned
        /// with its original casing.
        /// </summary>
        public string InjectSynomnymsInSearchText(string seachText, string[] synonyms)
        {
            try
            {
                //text, synonyms cannot be null
                if (string.IsNullOrEmpty(seachText) || synonyms == null)
                    return seachText;

                //syonyms has to be greater than 1, since this is used for text expansion
                if (synonyms.Length <= 1 || string.IsNullOrEmpty(synonyms[0]))
                    return seachText;

                //make lower case
                string newSearchText = seachText.ToLower();

                //   search for exact match first
                foreach (string synonym in synonyms)
                {
                    // Null or empty entries are skipped as candidates.
                    if (string.IsNullOrEmpty(synonym))
                        continue;

                    string lowerSynonym = synonym.Trim().ToLower();
                    int index = -1;
                    // Only the first occurrence of each candidate is examined. If that occurrence
                    // is not delimited, the next synonym is tried rather than a later occurrence.
                    index = newSearchText.IndexOf(lowerSynonym);

                    if (index != -1)
                    {
                        // A match at position 0 needs no leading-delimiter check.
                        if (index > 0 && index < newSearchText.Length)
                        {
                            string DelimiterPre = newSearchText.Substring(index - 1, 1);
                            // Running past the end of the text counts as a space.
                            string DelimiterPost = index + lowerSynonym.Length < newSearchText.Length ? newSearchText.Substring(index + lowerSynonym.Length, 1) : " ";
                            // Both sides must be a space or an ASCII or full-width parenthesis.
                            // Otherwise the match lies inside a longer word.
                            if (!(DelimiterPre == "(" || DelimiterPre == "（" || DelimiterPre == " ") ||
                                !(DelimiterPost == ")" || DelimiterPost == "）" || DelimiterPost == " "))
                            {

                                continue;
                            }
                        }
 
                        // The group is always built from the whole list in order, starting with
                        // synonyms[0], whichever entry matched.
                        string strSynonyms = synonyms[0].Trim();
                        for (int i = 1; i < synonyms.Length; i++)
                        {
                            if (!string.IsNullOrEmpty(synonyms[i]))
                                strSynonyms += ";" + synonyms[i].Trim();
                        }
              
                        strSynonyms = "(" + strSynonyms.Trim().Replace(";", " OR ") + ")";
                        // This catches a trailing entry that trims to nothing. For example,
                        // ["house","  "] builds "(house OR )", and the text is then returned
                        // unchanged.
                        if(strSynonyms.EndsWith("OR )"))
                        {
                            return seachText;
                        }

                        // Replace rewrites every occurrence of the matched word, including
                        // occurrences that are not delimited, and the result stays lowercased.
                        newSearchText = newSearchText.Replace(lowerSynonym, strSynonyms);
		                return newSearchText;
                    }
                }
            }
            catch (Exception ex)
            {
                // After logging, control falls through and the original text is returned.
                SearchCoreUtil.LogTraceException(ex.Message);
            }

            return seachText;
        }

        /// <summary>
        /// Given a text, return synonyms list used wordnet.
        /// </summary>
        private string[] GetWordNetSyn(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;

            try
            {
                // The on-disk WordNetIndex under the synonyms folder is loaded into a RAMDirectory
                // once per instance.
                if (_ramDirectory == null)
                    _ramDirectory = new RAMDirectory(FSDirectory.GetDirectory(SearchCoreUtil.GetSynonymsFolder() + @"\WordNetIndex"));
                // KeywordAnalyzer treats the whole input as a single token.
                if (_analyzer == null)
                    _analyzer = new KeywordAnalyzer();
                if (_synSearcher == null)
                    _synSearcher = new IndexSearcher(_ramDirectory);

                // The expanded query's "contents:" field prefixes are removed, and the rest is
                // split on spaces into the word list. An empty expansion falls through to null.
                string strSyn = WorldNet.Net.SynExpand.Expand(text, _synSearcher, _analyzer, null, 0f).ToString().Replace("contents:", "");
                if (!string.IsNullOrEmpty(strSyn))
                    return strSyn.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Given a text, return synonyms list from a user defined synonyms list.
        /// </summary>
        private string[] GetUserDefinedSyn(string text)
        {
            // Returns an empty array, not null, for empty text or a missing file; MergeSynonyms
            // treats that as a present result.
            List<string> lstSyn = new List<string>();

            if (string.IsNullOrEmpty(text))
                return lstSyn.ToArray();

            string synonymsXmlFile = SearchCoreUtil.GetUserDefinedSynonymsFile();
            if (!File.Exists(synonymsXmlFile))
                return lstSyn.ToArray();

            // The file is matched against the word ids, and the synonym elements of the matching
            // entry are returned.
            return SearchCoreUtil.ReadSynonymsFromXml(text, synonymsXmlFile, "/words/word/id", "/words/word/synonyms/synonym");
        }

        /// <summary>
        /// Given a text, return synonyms list by web service.
        /// Sample: http://words.bighugelabs.com/api/2/key/house/xml
        /// </summary>
        private string[] GetWebServiceSyn(string text)
        {
            List<string> lstSyn = new List<string>();

            if (string.IsNullOrEmpty(text))
                return lstSyn.ToArray();

            string secretKey = "YOUR_API_KEY";
            // The base address comes from the ThesaurusServiceUrl app setting, with a built-in
            // default; the key, the word and "/xml" are then appended.
            string webUrl = (System.Configuration.ConfigurationManager.AppSettings["ThesaurusServiceUrl"] ?? @"http://words.bighugelabs.com/api/2/") + secretKey + "/" + text + "/xml";

            // Download web file to temp folder for further processing
            string synonymsXmlFile = Path.GetTempPath() + "_catalog_search_temp" + Process.GetCurrentProcess().Id + @"\" + Path.GetRandomFileName();
            // A random file name with an .xml extension, inside a temp folder named with the
            // current process id.
            synonymsXmlFile = Path.ChangeExtension(synonymsXmlFile, "xml");

            WebResponse response = null;
            StreamReader reader = null;
            try
            {
                // The reply body is appended as UTF-8 to the temporary file.
                response = WebRequest.Create(webUrl).GetResponse();
                if (response == null)
                    return null;

                reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                File.AppendAllText(synonymsXmlFile, reader.ReadToEnd(), Encoding.UTF8);
                response.Close();
                reader.Close();
                reader = null;
            }
            catch (WebException wex)
            {
                // try via proxy
                try
                {
                    // On a first WebException the request is retried through the proxy helper,
                    // which is given the original exception. A second WebException is logged and
                    // gives null; other exception types are not caught here.
                    response = SearchCoreUtil.GetWebResponseViaProxy(wex, webUrl, null, null, false);
                    if (response == null)
                        return null;

                    reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                    File.AppendAllText(synonymsXmlFile, reader.ReadToEnd(), Encoding.UTF8);
                    response.Close();
                    reader.Close();
                    reader = null;
                }
                catch(WebException ex)
                {
                    SearchCoreUtil.LogTraceException(ex.Message);
                    return null;
                }
            }

            // No text filter is passed because the downloaded file already concerns the requested
            // word.
            return SearchCoreUtil.ReadSynonymsFromXml(null, synonymsXmlFile, "/words", "/words/w");
        }

        /// <summary>
        /// Given a text, return synonyms list by wordnet + user defined values.
        /// </summary>
        private string[] GetWordNetUserDefinedSyn(string text)
        {
            string[] synonyms1 = GetWordNetSyn(text);
            string[] synonyms2 = GetUserDefinedSyn(text);

            // Either lookup may give null; MergeSynonyms handles each combination.
            return MergeSynonyms(synonyms1, synonyms2);
        }

        /// <summary>
        /// Given a text, return synonyms list by web service + user defined values.
        /// </summary>
        private string[] GetWebServiceUserDefinedSyn(string text)
        {
            string[] synonyms1 = GetWebServiceSyn(text);
            string[] synonyms2 = GetUserDefinedSyn(text);

            return MergeSynonyms(synonyms1, synonyms2);
        }

        /// <summary>
        /// If one side is null, the other is returned as is. Otherwise Union keeps first-seen order
        /// and drops duplicates, so ["a","b"] and ["b","c"] give ["a","b","c"].
        /// </summary>
        private string[] MergeSynonyms(string[] synonyms1, string[] synonyms2)
        {
            if (synonyms1 == null && synonyms2 == null)
                return null;

            if (synonyms1 == null && synonyms2 != null)
                return synonyms2;

            if (synonyms1 != null && synonyms2 == null)
                return synonyms1;

            return synonyms1.Union(synonyms2).ToArray();
        }
        /// <summary>
        /// Given a search string, search one or more words that can be mapped to their synonyms in index, and expand the 
        /// search criterian with the found synonyms. The search terms in synonyms index
        ///  have been parsed before hand to fit in search criteria.
        /// </summary>
        public string ExpandTermsWithSynonyms(string st, Analyzer analyzer, RAMDirectory ramDirectory)
        {
            // Null arguments fall back to a freshly loaded WordNetIndex and a StandardAnalyzer.
            // Unlike GetWordNetSyn, nothing is cached between calls.
            if (ramDirectory == null)
                ramDirectory = new RAMDirectory(FSDirectory.GetDirectory(SearchCoreUtil.GetSynonymsFolder() + @"\WordNetIndex"));
            if (analyzer == null)
                analyzer = new StandardAnalyzer();

            // A new searcher is opened on every call.
            IndexSearcher synSearcher = new IndexSearcher(ramDirectory);

            int iStart = st.IndexOf(Properties.Resources.SynonymsPrefix, 0);
            string strToken = string.Empty;

            while (iStart != -1)
            {
                // A token ends at the next space, or at ")" when there is no space, else at the end
                // of the text; in "(~car)" the closing bracket is left out of the token.
                int iEnd = st.IndexOf(" ", iStart);
                if (iEnd == -1)
                    iEnd = st.IndexOf(")", iStart);
                else if (st.IndexOf(")", iStart) == iEnd - 1)
                    iEnd--;
                if (iEnd == -1)
                    iEnd = st.Length;

                // Exactly one character after iStart is skipped as the prefix. For "~car red",
                // iStart is 0, iEnd is 4 and the token is "car".
                strToken = st.Substring(iStart + 1, iEnd - iStart - 1);
                string strSyn = WorldNet.Net.SynExpand.Expand(strToken, synSearcher, analyzer, null, 0f).ToString().Replace("contents:", "");
                // Spaces between expanded words become OR, so "car auto" becomes "(car OR auto)".
                strSyn = "(" + strSyn.Trim().Replace(" ", " OR ") + ")";
                // Every occurrence of prefix plus token is replaced, not just the one found.
                st = st.Replace(Properties.Resources.SynonymsPrefix + strToken, strSyn);

                // Scanning resumes at iEnd - 1 in the rewritten text.
                iStart = st.IndexOf(Properties.Resources.SynonymsPrefix, iEnd - 1);
            }

            return st;
        }

        /// <summary>
        /// Given a search string, search one or more words that can be mapped to their synonyms and expand the 
        /// search criterian with the found synonyms. 
        /// </summary>
        public string ExpandTermsWithSynonyms(string st)
        {
            // No source means nothing to look up, so the marked tokens are left as they are.
            if (Source == SearchSynonymsSource.Undefined)
                return st;

            int iStart = st.IndexOf(Properties.Resources.SynonymsPrefix, 0);
            string strToken = string.Empty;

            while (iStart != -1)
            {
                int iEnd = st.IndexOf(" ", iStart);
                if (iEnd == -1)
                    iEnd = st.IndexOf(")", iStart);
                else if (st.IndexOf(")", iStart) == iEnd - 1)
                    iEnd--;
                if (iEnd == -1)
                    iEnd = st.Length;

                // Get the token
                strToken = st.Substring(iStart + 1, iEnd - iStart - 1);

                // A prefix directly followed by a space or ")" gives an empty token. The search
                // moves one character past this marker and leaves it in place.
                if (string.IsNullOrEmpty(strToken))
                {
                    iStart = st.IndexOf(Properties.Resources.SynonymsPrefix, iStart + 1);
                    continue;
                }

                // The lookup goes through the currently selected Source.
                string[] synonyms = GetSynonyms(strToken);
                if (synonyms == null || synonyms.Length == 0)
                {
                    // A token with no synonyms keeps its prefix, and scanning moves past it.
                    iStart = st.IndexOf(Properties.Resources.SynonymsPrefix, iStart + 1);
                }
                else
                {
                    // Make sure results do not contain original token
                    List<string> lstSynonyms = synonyms.ToList<string>();
                    // Remove takes out only the first exact, case-sensitive copy; Distinct then
                    // drops any repeats.
                    if(lstSynonyms.Contains(strToken))
                        lstSynonyms.Remove(strToken);

                    synonyms = lstSynonyms.Distinct().ToArray<string>();
                    
                    // Construct synonym string
                    string strSyn = strToken;
                    // The token always leads the group. For example, "car" with
                    // ["auto","car","auto"] becomes ["auto"] after filtering, giving "(car OR
                    // auto)".
                    foreach (string syn in synonyms)
                    {
                        strSyn += ";" + syn;
                    }

                    strSyn = "(" + strSyn.Trim().Replace(";", " OR ") + ")";

                    // Every occurrence of prefix plus token is replaced with the group.
                    st = st.Replace(Properties.Resources.SynonymsPrefix + strToken, strSyn);
                    iStart = st.IndexOf(Properties.Resources.SynonymsPrefix, iEnd - 1);
                }
            }

            return st;
        }
        
        #endregion Class methods
    }
}
