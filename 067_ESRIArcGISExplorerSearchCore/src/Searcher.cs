using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Lucene.Net.Documents;
using Lucene.Net.Search;
using Lucene.Net.QueryParsers;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.SearchCore.Properties;
using System.Linq;
using System.Web;

namespace ESRI.ArcGISExplorer.SearchCore
{
    /// <summary>
    /// Searches a Lucene index. Results are returned in an ArrayList that contains CatalogItem objects and a Hits object corresponding to the results. 
    /// <code>
    /// Searcher mySearcher = new Searcher();
    ///
    /// //Set the Lucene index folder path
    /// mySearcher.IndexFolder = m_IndexFolder;
    ///
    /// //Set the index to search on
    /// mySearcher.IndexName = m_IndexName;
    ///
    /// //Search using the full text search algorithm
    /// ArrayList aryListSearchResult = mySearcher.SimpleSearch(searchText);
    /// 
    /// </code>
    /// </summary>
    public class Searcher : ISearcher
    {
        #region Memeber Variables

        private string _indexFolder = string.Empty;
        private string _sysIndexFolder = string.Empty;
        private string _indexName = string.Empty;
        private string _searchOperator = "AND";
        private string _queryText = string.Empty;
        private string _originalSearchText = string.Empty;
        private string _sortField = string.Empty;
        private bool _bReverse = false;
        private Dictionary<string, int> _keywordsDictionary = new Dictionary<string, int>();
        private ISearchSpatialFilter _spatialFilter = null;
        private RAMDirectory _ramDirectory = null;
        private bool _bExactSearch = false;
        private Dictionary<string, object[]> _exactFieldValues = null;

        #endregion

        #region constructor

        public Searcher()
        {
            _keywordsDictionary = SearchCoreUtil.InitKeywordsDictionary();
            SearchCoreUtil.SetLuceneCryptographyFIPSCompliant();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Path to the folder containing the search indexes.
        /// </summary>
        public string IndexFolder
        {
            get { return _indexFolder; }
            set { _indexFolder = value; }
        }

        /// <summary>
        /// Name of the index to search.
        /// </summary>
        public string IndexName
        {
            get { return _indexName; }
            set { _indexName = value; }
        }

        /// <summary>
        /// A general purpose search operator which specifies whether the results match all search terms or any search term.
        /// </summary>
        public string SearchOperator
        {
            get { return _searchOperator; }
            set { _searchOperator = value; }
        }

        /// <summary>
        /// Optional: Injects the original search text into the scoring complexity.
        /// </summary>
        public string OriginalSearchText
        {
           set { _originalSearchText = value; }
        }

        /// <summary>
        /// The rewritten query when using a search from ISearcher
        /// </summary>
        public string QueryText
        {
            get { return _queryText; }
        }

     
        /// <summary>
        /// When true, find results using the term Query algorithm.
        /// </summary>
        public bool ExactSearch
        {
            get { return _bExactSearch; }
            set { _bExactSearch = value; }
        }

        /// <summary>
        /// When set, return results from exact search (eg. TermQuery algorithm)
        /// </summary>
        public Dictionary<string, object[]> ExactFieldValues
        {
            get { return _exactFieldValues; }
            set { _exactFieldValues = value; }
        }

        /// <summary>
        /// When not null, filter search results by the specified spatial information.
        /// </summary>
        public ISearchSpatialFilter SpatialFilter
        {
            get { return _spatialFilter; }
            set { _spatialFilter = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Search an index using query written in Lucene's built in query language.Search's uses the full text search algorithm.
        /// (For example, searching the term "table" using this method would bring up tool results "Create Feature Class", "Create Table", etc)
        /// </summary>
        /// <param name="searchText">Write your search in Lucene's query syntax (http://lucene.apache.org/java/2_4_0/queryparsersyntax.html).
        /// <para/>
        /// For example, if you want to search the "title" field: title:watershed<para/>
        /// To use a search operator: title:watershed OR title:federal<para/>
        /// To use a wildcard operator: title:fish*<para/>
        /// To use a grouping operator: title:(fish OR watershed)</param>
        /// <returns>
        /// An ArrayList that contains all the search results as CatalogItem objects.
        /// </returns>
        public ArrayList SimpleSearch(string searchText)
        {
            Hits hits;
            return InternalSearch(searchText, null, null, out hits, null);
        }

        /// <summary>
        /// Search an index using query written in Lucene's built in query language.Search's uses the full text search algorithm.
        /// (For example, searching the term "table" using this method would bring up tool results "Create Feature Class", "Create Table", etc) 
        /// </summary>
        /// <param name="searchText">Write your search in Lucene's query syntax (http://lucene.apache.org/java/2_4_0/queryparsersyntax.html).
        /// <para/>
        /// For example, if you want to search the "title" field: title:watershed<para/>
        /// To use a search operator: title:watershed OR title:federal<para/>
        /// To use a wildcard operator: title:fish*<para/>
        /// To use a grouping operator: title:(fish OR watershed)
        /// </param>
        /// <param name="hits">The matching <see cref="Lucene.Net.Search.Hits"/> from the search operation</param>
        /// <returns>
        /// An ArrayList that contains all the search results as CatalogItem objects.
        /// </returns>
        public ArrayList SimpleSearch(string searchText, out Hits hits)
        {
            return InternalSearch(searchText, null, null, out hits, null);
        }

        /// <summary>
        /// Search an index using query written in Lucene's built in query language.Search's uses the full text search algorithm.
        /// (For example, searching the term "table" using this method would bring up tool results "Create Feature Class", "Create Table", etc) 
        /// </summary>
        /// <param name="searchText">Write your search in Lucene's query syntax (http://lucene.apache.org/java/2_4_0/queryparsersyntax.html).
        /// For example, if you want to search the "title" field: title:watershed
        /// To use a search operator: title:watershed OR title:federal
        /// To use a wildcard operator: title:fish*
        /// To use a grouping operator: title:(fish OR watershed)</param>  
        /// <param name="searchSynonyms">synonyms used to expand the search query</param>
        /// <returns>
        /// An ArrayList that contains all the search results as CatalogItem objects.
        /// </returns>
        public ArrayList SimpleSearch2(string searchText, SearchSynonyms searchSynonyms)
        {
            Hits hits;
            return InternalSearch(searchText, null, null, out hits, searchSynonyms);
        }
        /// <summary>
        /// Search an index using query written in Lucene's built in query language.Search's uses the full text search algorithm.
        /// (For example, searching the term "table" using this method would bring up tool results "Create Feature Class", "Create Table", etc) 
        /// </summary>
        /// <param name="searchText">Write your search in Lucene's query syntax (http://lucene.apache.org/java/2_4_0/queryparsersyntax.html).
        /// <para/>
        /// For example, if you want to search the "title" field: title:watershed<para/>
        /// To use a search operator: title:watershed OR title:federal<para/>
        /// To use a wildcard operator: title:fish*<para/>
        /// To use a grouping operator: title:(fish OR watershed)
        /// </param>
        /// <param name="sortField">Use one of the field names to sort by. If there are no values for the field, the document may not show result in search.
        /// Eg: if there are no "Date" values for a given document, but Search is sorted by "Date", then the document will not show up in the result</param>
        /// <param name="reverse">When true, the sort order is reversed.</param>    
        /// <returns>
        /// An ArrayList that contains all the search results as CatalogItem objects.
        /// </returns>

        public ArrayList SimpleSearch(string searchText, string sortField, bool reverse)
        {
            _sortField = sortField;
            _bReverse = reverse;
            Hits hits;
            return InternalSearch(searchText, null, null, out hits, null);
        }

        /// <summary>
        /// Search a single field in the super index using query that's written in Lucene's built in query language
        /// </summary>
        /// <param name="fieldName">The name of the field in the super index</param>
        /// <param name="searchText">Write your search in Lucene's query syntax(http://lucene.apache.org/java/2_4_0/queryparsersyntax.html)</param>
        /// <param name="analyzer">The analyzer to use when constructing a query. The default is StandardAnalyzer</param>
        /// <returns>
        /// An ArrayList that contains all the search results as CatalogItem objects.
        /// </returns>
        public ArrayList FieldSearch(string fieldName, string searchText, Analyzer analyzer)
        {
            Hits hits;
            return InternalSearch(searchText, fieldName, analyzer, out hits, null);
        }

        /// <summary>
        /// Search a single field in the super index using query that's written in Lucene's built in query language
        /// </summary>
        /// <param name="fieldName">The name of the field in the super index</param>
        /// <param name="searchText">Write your search in Lucene's query syntax(http://lucene.apache.org/java/2_4_0/queryparsersyntax.html)</param>
        /// <param name="analyzer">The analyzer to use when constructing a query. The default is StandardAnalyzer</param>
        /// <returns>
        /// An ArrayList that contains all the search results as CatalogItem objects.
        /// </returns>
        public ArrayList FieldSearch(string fieldName, string searchText, Analyzer analyzer, out Hits hits)
        {
            return InternalSearch(searchText, fieldName, analyzer, out hits, null);
        }

        /// <summary>
        /// Runs one query and maps its hits to CatalogItem records. A load or index-open failure
        /// gives an empty list and null hits. A parse failure is only logged, and the search still
        /// goes ahead with whatever query was built before it.
        /// </summary>
        private ArrayList InternalSearch(string searchText, string field, Analyzer analyzer, out Hits hits, SearchSynonyms searchSynonyms)
        {
            Query query = null;
            
            bool isstemmingInverted = false;

            // IndexFolder has to end with a path separator, because these paths are joined by
            // plain concatenation. For example, "C:\idx\" + "Index_SystemTools\\" gives
            // "C:\idx\Index_SystemTools\".
            string indexPath = _indexFolder + _indexName;            
            string sysIndexPath = _indexFolder + "Index_SystemTools\\";
            string strPath = SearchCoreUtil.GetSystemToolIndexFolder();

            IndexSearcher indexSearcher = null;
            MultiSearcher multiSearcher = null;

            Lucene.Net.Store.Directory directory = null;
            Lucene.Net.Store.Directory sysDir = null;

            try
            {
                // An index counts as present only when its segments.gen file exists. When the
                // named index exists, it is searched together with the system tool index through a
                // MultiSearcher.
                if (File.Exists(indexPath + "segments.gen") == true)
                {
                    // sysDir holds the named index and directory holds the system index. The names
                    // are swapped, but both are passed to the MultiSearcher, so the results do not
                    // depend on the order.
                    sysDir = FSDirectory.GetDirectory(indexPath, false);

                   // The system tool index under IndexFolder is preferred. When it is absent, the
                   // folder from GetSystemToolIndexFolder is used instead.
                   if (File.Exists(sysIndexPath + "segments.gen") == true)
                        directory = FSDirectory.GetDirectory(sysIndexPath, false);
                   else
                        directory = FSDirectory.GetDirectory(strPath, false);

                    IndexSearcher indexSearcher1 = new IndexSearcher(directory);
                    IndexSearcher indexSearcher2 = new IndexSearcher(sysDir);
                    multiSearcher = new MultiSearcher(new Searchable[] { indexSearcher1, indexSearcher2 });
                }
                else
                {                    
                    if (File.Exists(sysIndexPath + "segments.gen") == true)
                        directory = FSDirectory.GetDirectory(sysIndexPath, false);
                    else
                        directory = FSDirectory.GetDirectory(strPath, false);

                    indexSearcher = new IndexSearcher(directory);
                }
                                
                if (analyzer == null)
                {
                    // The locale analyzer also reports whether stemming is inverted. That flag
                    // decides whether wildcards are stripped before parsing and restored
                    // afterwards.
                    analyzer = SearchCoreUtil.GetLocaleBasedAnalyzer(out isstemmingInverted);
                }
            }
            catch(Exception ex)
            {                
                SearchCoreUtil.LogTraceException(ex.Message);
                hits = null;
                return new ArrayList();
            }

            Sort sort = null;
            if (!string.IsNullOrEmpty(_sortField))
            {
                // Sorting is by string value. A document with no value for the sort field may drop
                // out of the results.
                SortField sortField = new SortField(_sortField, SortField.STRING, _bReverse);
                sort = new Sort(sortField); 
            }

            try
            {
                // An empty operator is reset to "AND" on the shared property, so the change
                // persists into later calls.
                if (string.IsNullOrEmpty(SearchOperator))
                    SearchOperator = "AND";

                string[] strFields = null;

                // "HYBRID" selects its own default field set. Any value other than "AND" parses
                // with OR as the default operator.
                if (string.IsNullOrEmpty(field))
                    strFields = SearchOperator.Equals("HYBRID") ? SearchCoreUtil.DEFAULT_SEARCH_FIELDS_HYBRID : SearchCoreUtil.DEFAULT_SEARCH_FIELDS_OR_AND;
                else
                    strFields = new string[]{ field };
                
                MultiFieldQueryParser parser = new MultiFieldQueryParser(strFields, analyzer);
                parser.SetDefaultOperator(SearchOperator.Equals("AND") ? QueryParser.AND_OPERATOR : QueryParser.OR_OPERATOR);
                parser.SetAllowLeadingWildcard(true);

                // Synonym expansion runs only when the text holds the synonyms prefix. It happens
                // before the wildcard handling, so expanded terms are also affected by stripping.
                if (searchSynonyms != null && searchText.IndexOf(Resources.SynonymsPrefix) != -1)
                {
                    searchText = searchSynonyms.ExpandTermsWithSynonyms(searchText);
                }

                List<string> choppedtermsform1 =null;
                List<string> choppedTermsform2 = null;    
            
                // With inverted stemming, wildcards are removed so the analyzer can stem the bare
                // words. The removed terms are kept in the two lists so AddWilcard can put the
                // stars back after parsing.
                searchText = isstemmingInverted ?  RemoveWildcard(searchText.Trim(), ref choppedtermsform1, ref choppedTermsform2):searchText.Trim();

                if (!string.IsNullOrEmpty(searchText))
                {
                    // A backslash is taken to mean a catalog path, which is rewritten to an
                    // URL-encoded token before parsing.
                    if (searchText.Contains("\\"))
                        searchText = ProcessCatalogPath(searchText);

                    query = parser.Parse(searchText);

                    string strQuery = query.ToString();                    

                    if (string.IsNullOrEmpty(strQuery))
                    {
                        SearchCoreUtil.LogTraceException(Resources.Error + ": " + Resources.InternalParserReturnedNull + "\n");
                        hits = null;
                        return new ArrayList();
                    }
                   

                    //Create a query parser for the second pass
                    MultiFieldQueryParser parser2 = new MultiFieldQueryParser(strFields, new StandardAnalyzer());
                    parser2.SetDefaultOperator(QueryParser.OR_OPERATOR);
                    parser2.SetAllowLeadingWildcard(true);

                    //The hueristics used to calculate the reputation of the result goes here.
                    if ((!IsAdvancedUser(_originalSearchText) && sort == null) || _originalSearchText.IndexOf("\\") != -1)
                    {
                        // The boost order matters. typekeywords: is boosted before type:, and each
                        // later BoostQuery scans the text already changed by the earlier ones.
                        strQuery = BoostQuery(strQuery, "typekeywords:", "400", ")");
                        strQuery = BoostQuery(strQuery, "type:", "400", " ");

                        // A tool-type wildcard clause gets its ^400 taken back off, so matching
                        // all tools does not outrank the title matches.
                        if (strQuery.IndexOf("type:" + Resources.Tool.ToLower() + "*^400") != -1)
                            strQuery = strQuery.Replace("type:" + Resources.Tool.ToLower() + "*^400", "type:" + Resources.Tool.ToLower() + "*");

                        // When the caller restricted the search to tools, the title is boosted
                        // 1000 instead of 10, so the name match dominates within the tools.
                        if (searchText.IndexOf("AND (type:" + Resources.Tool.ToLower() + "*)") != -1)
                            strQuery = BoostQuery(strQuery, "title:", "1000", " ");
                        else
                            strQuery = BoostQuery(strQuery, "title:", "10", " ");

                        strQuery = BoostQuery(strQuery, "tags:", "5", " ");
                        if (isstemmingInverted)
                            strQuery = AddWilcard(strQuery, choppedtermsform1, choppedTermsform2);
                        query = parser2.Parse(strQuery);
                    }
                    else
                    {
                        if (isstemmingInverted)
                        {
                            strQuery = AddWilcard(strQuery, choppedtermsform1, choppedTermsform2);
                            query = parser2.Parse(strQuery);
                        }
                    }              
                    // This value is overwritten by the final boolean query string after the
                    // spatial clauses are added.
                    _queryText = strQuery;
                }
                
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(Resources.Error + ": " + Resources.SyntaxError + "\n" + ex.Message);
            }
            
            // If parsing failed or the text was empty, query stays null and is added as a MUST
            // clause anyway. The resulting failure is caught at Search and logged, and the result
            // is empty.
            BooleanQuery booleanQuery = new BooleanQuery();
            booleanQuery.Add(query, BooleanClause.Occur.MUST);

            // The spatial and scale clauses are ANDed with the text query. Scale is applied only
            // when an extent filter is also present.
            if (_spatialFilter != null && _spatialFilter.Envelope != null && !_spatialFilter.Envelope.IsEmpty)
            {
                Envelope envelope = _spatialFilter.Envelope;
                SearchSpatialRelation searchRelation = _spatialFilter.SpatialRelation;
                BooleanQuery spatialRelationQuery = ConstructSpatialRelationQuery(envelope, searchRelation);
                if (spatialRelationQuery != null)
                    booleanQuery.Add(spatialRelationQuery, BooleanClause.Occur.MUST);

                if (_spatialFilter.UseScale)
                {
                    BooleanQuery scaleQuery = ConstructScaleQuery(_spatialFilter.MinScale, _spatialFilter.MaxScale);
                    if (scaleQuery != null)
                        booleanQuery.Add(scaleQuery, BooleanClause.Occur.MUST);
                }
            }
            _queryText = booleanQuery.ToString();

            Hits luceneHits = null;
            try
            {
                if (multiSearcher != null)
                    luceneHits = booleanQuery != null ? (sort != null ? multiSearcher.Search(booleanQuery, sort) : multiSearcher.Search(booleanQuery)) : null;
                else
                    luceneHits = booleanQuery != null ? (sort != null ? indexSearcher.Search(booleanQuery, sort) : indexSearcher.Search(booleanQuery)) : null;
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException("IndexSearcher.Search returned: " + ex.Message);
            }

            long resultCount = luceneHits != null ? luceneHits.Length() : 0;

            SearchCoreUtil.LogTraceException("Found " + resultCount + " document(s), Query: '" + searchText + "'");

            ArrayList results = Hits2ArrayList(luceneHits);
            
            // The exact-match filtering is applied after the search, so hits still reflects the
            // unfiltered Lucene result.
            if (_exactFieldValues != null && _exactFieldValues.Count > 0)
            {
                results = SearchCoreUtil.GetExactResultsOnly(results, _exactFieldValues);
            }
            if (multiSearcher != null)
                multiSearcher.Close();
            else
                indexSearcher.Close();

            hits = luceneHits;
            return results;
        }

        /// <summary>
        /// Strips leading and trailing '*' from each space- or paren-separated token. It records
        /// the analyzed forms of the tokens that lost a trailing star in choppedTerms, and of those
        /// that lost a leading star in LeadingWCRemovedTerms. "*:*" (match all) is returned
        /// unchanged. When there is no star, both lists stay null.
        /// </summary>
        private string RemoveWildcard(string searchText, ref List<string> choppedTerms, ref List<string> LeadingWCRemovedTerms)
        {
            if (searchText.IndexOf("*:*") != -1)
                return searchText;

            string wildCard = "*";

            string searchString = searchText;
            int result = searchString.IndexOf(wildCard);

            if (result == -1)
                return searchString;

            else
            {
                choppedTerms = new List<string>();
                LeadingWCRemovedTerms = new List<string>();

                bool isStemmingInverted = false;
                Analyzer luceneAnalyzer = SearchCoreUtil.GetLocaleBasedAnalyzer(out isStemmingInverted);
                QueryParser parser = new QueryParser("Title", luceneAnalyzer);
                parser.SetAllowLeadingWildcard(true);

                foreach (string choppedterm in searchString.Split(new char[]{ ' ', '(', ')' }))
                {
                    string originalTerm = choppedterm;

                    int starindex = choppedterm.IndexOf(wildCard);

                    string term = string.Empty;
                    string trimmedterm = string.Empty;
                    bool isLeadingWC = false;

                    // A leading star is noted, and the search continues for a trailing star after
                    // it. For example, "*road*" finds the second star at index 5.
                    if (starindex == 0)
                    {
                        starindex = choppedterm.IndexOf(wildCard, starindex + 1);
                        isLeadingWC = true;
                    }

                    bool isWCtermsRemoved = false;
                    // Only the text before the trailing star is kept, so "fish*x" becomes "fish".
                    // Anything after the star is dropped.
                    if (starindex > 0 && starindex < choppedterm.Length) //for trailing wildcard
                    {
                        isWCtermsRemoved = true;
                        term = choppedterm.Substring(0, starindex);
                        searchString = searchString.Replace(originalTerm, term);

                        if (isLeadingWC)
                        {
                            originalTerm =originalTerm.Replace(originalTerm, term);
                            term = term.Remove(0, 1);
                        }

                        // Each term is parsed against the placeholder field "Title" so the
                        // analyzer stems it. The part after ':' is the analyzed term, for example
                        // "Title:fish" gives "fish".
                        string  trimmedstring = parser.Parse(term).ToString();                      

                        term = trimmedstring.Split(new char[] { ':' })[1];
                    }

                    if (isLeadingWC)
                    {
                        if (!isWCtermsRemoved)
                        {
                            trimmedterm = choppedterm.Remove(0, 1);
                            searchString = searchString.Replace(choppedterm, trimmedterm);
                        }
                        else
                        {
                            trimmedterm = originalTerm.Remove(0, 1);
                            searchString = searchString.Replace(originalTerm, trimmedterm);
                        }

                        string trimmedstring = parser.Parse(trimmedterm).ToString();
                       trimmedterm = trimmedstring.Split(new char[] { ':' })[1];                        
                    }

                    if (isLeadingWC && isWCtermsRemoved)
                    {
                        choppedTerms.Add(term);
                        LeadingWCRemovedTerms.Add(trimmedterm);
                        continue;
                    }

                    if (isWCtermsRemoved)
                    {
                        choppedTerms.Add(term);
                        continue;
                    }

                    if (isLeadingWC)
                    {
                        LeadingWCRemovedTerms.Add(trimmedterm);
                        continue;
                    }
                }

                return searchString;
            }
        }

        /// <summary>
        /// Puts the wildcards back onto the parsed query by matching ":term". Trailing terms become
        /// ":term*" and leading terms become ":*term". Every occurrence is replaced, including ones
        /// in unrelated fields.
        /// </summary>
        private string AddWilcard(string searchText, List<string> choppedTerms, List<string> LeadingWCRemovedTerms)
        {
            if (string.IsNullOrEmpty(searchText))
                return "";
            
            else if (choppedTerms == null && LeadingWCRemovedTerms == null)
                return searchText;
            
            else
            {
                string wildCard = "*";
                string fieldandtrailingwildCardIndex = string.Empty;

                // choppedTerms is iterated without a null check, so the two lists must be null or
                // non-null together. RemoveWildcard sets them both at once.
                foreach (string trailingchoppedterm in choppedTerms)
                {
                    string term = trailingchoppedterm;
                    fieldandtrailingwildCardIndex = ":" + term;

                    if (searchText.Contains(fieldandtrailingwildCardIndex))
                        searchText = searchText.Replace(fieldandtrailingwildCardIndex, fieldandtrailingwildCardIndex + wildCard);
                }

                foreach (string leadingchoppedterm in LeadingWCRemovedTerms)
                {
                    string term = leadingchoppedterm;
                    fieldandtrailingwildCardIndex = ":" + term;

                    if (searchText.Contains(fieldandtrailingwildCardIndex))
                        searchText = searchText.Replace(fieldandtrailingwildCardIndex, ":" + wildCard + term);                                                
                }
                        
                return searchText;
            }
        }

        /// <summary>
        /// Any Lucene syntax character marks the text as hand-written syntax, which turns off the
        /// automatic boosting. A backslash counts too.
        /// </summary>
        private bool IsAdvancedUser(string searchText)
        {
            if (searchText.IndexOf(":") != -1 ||
               searchText.IndexOf("^") != -1 ||
               searchText.IndexOf("~") != -1 ||
               searchText.IndexOf("\\") != -1 ||
               searchText.IndexOf("[") != -1 ||
               searchText.IndexOf("]") != -1 ||
               searchText.IndexOf("{") != -1 ||
               searchText.IndexOf("}") != -1)
               return true;
            
            return false;
        }

        /// <summary>
        /// Appends "^boost" after every clause for fieldName. The clause ends at the delimiter, or
        /// at the closing quote of a quoted phrase. With no delimiter, it ends just before a final
        /// ')' or at the end of the string. For example, "title:fish tags:x" with " " becomes
        /// "title:fish^10 tags:x".
        /// </summary>
        private string BoostQuery(string strQuery, string fieldName, string boostValue, string delimeter)
        {
            int index = 0;

            string fDelimeter = delimeter; 

            while (index <= strQuery.Length)
            {
                index = strQuery.IndexOf(fieldName, index);
                if (index == -1)
                {
                    break;
                }

                int pos = ChangeDelimeterToDoubleQuote(strQuery, index);

                if (pos != -1)
                {
                    delimeter = "\"";
                    // For a quoted value, the search for the end starts after the opening quote.
                    // The endIndex++ then places the boost after the closing quote.
                    index = pos + 1;
                }

                int endIndex = strQuery.IndexOf(delimeter, index);
                if (delimeter == "\"")
                    endIndex++;
                
                if (endIndex == -1 && index > -1 && strQuery.IndexOf(")", index) == strQuery.Length - 1)
                    endIndex = strQuery.Length - 1;
                else if (endIndex == -1 && index > -1)
                    endIndex = strQuery.Length;

                string boost = "^" + boostValue;

                strQuery = strQuery.Insert(endIndex, boost);

                // The scan restarts at the insertion point, so the boost just added is skipped.
                // The original delimiter is restored for the next clause.
                index = endIndex;

                delimeter = fDelimeter;
            }
            return strQuery;
        }

        /// <summary>
        /// Quotes are stripped only when the token starts with one. It assumes a matching closing
        /// quote is the last character.
        /// </summary>
        private bool IsKeyword(string token)
        {
            token = token.ToLower();
            string newToken = token;
            int tokenLen = token.Length;

            if (token.StartsWith("\""))
                newToken = token.Substring(1, tokenLen - 2);
            return _keywordsDictionary.ContainsKey(newToken);
        }

        /// <summary>
        /// Rewrites the first parenthesised group into an URL-encoded catalog path. A quoted path
        /// has its quotes removed, and an unquoted one is cut at the first space. Whatever follows
        /// the path in the group, and any text from "AND" onward, is appended after it. The text
        /// must contain both '(' and ')', or Substring throws. An unclosed quote gives an empty
        /// query.
        /// </summary>
        private string ProcessCatalogPath(string searchText)
        {
            string retQueryStr = string.Empty;
            string backSlashStr = string.Empty;
            string queryStr = string.Empty;
            string queryStr1 = string.Empty;

            int index = -1;
            int lastIndex = -1;
            int backSlashIndex = -1;
            int lastbackSlashIndex = -1;

            index = searchText.IndexOf("(");
            lastIndex = searchText.IndexOf(")");

            string tmpStr = searchText.Substring(index, lastIndex - index + 1);

            // bypass the "AND" string before processing
            index = searchText.IndexOf("AND");
            if (index != -1)
            {
               queryStr1 = searchText.Substring(index, searchText.Length - index);
            }

            char ch = '"';
            index = tmpStr.IndexOf(ch);
            
            if (index != -1)
            {
                lastIndex = tmpStr.IndexOf(ch, index + 1);
                if (lastIndex == -1)  //No closing double-quote found, return empty string
                {
                    return retQueryStr;
                }

                queryStr = tmpStr.Substring(index - 1, lastIndex - index + 2);
                backSlashIndex = GetBackSlashIndex(queryStr);

                if (backSlashIndex != -1)
                {
                    backSlashStr = tmpStr.Substring(lastIndex + 1, tmpStr.Length - lastIndex - 1);
                    // strip the start and end double-quotes
                    queryStr = queryStr.Remove(index, 1);
                    queryStr = queryStr.Remove(lastIndex - 1, 1);
                }
                else
                    queryStr = string.Empty;
            }

            if (string.IsNullOrEmpty(queryStr))
            {
                ch = ' ';
                index = tmpStr.IndexOf(ch);
                if (index == -1)
                    index = tmpStr.Length;
                else
                    backSlashStr = tmpStr.Substring(index, tmpStr.Length - index);

                queryStr = tmpStr.Substring(0, index);
            }

            lastbackSlashIndex = GetLastBackSlashIndex(queryStr);
            // A backslash in the last or second-to-last position is removed, so a trailing
            // separator does not escape the next character.
            if (lastbackSlashIndex == (queryStr.Length - 1) || lastbackSlashIndex == (queryStr.Length - 2))
                queryStr = queryStr.Remove(lastbackSlashIndex, 1);

            backSlashIndex = GetLastBackSlashIndex(backSlashStr);
            if (backSlashIndex != -1)
                backSlashStr = backSlashStr.Remove(backSlashIndex, 1);

            // The path is URL-encoded so its separators and spaces reach the parser as one token.
            queryStr = HttpUtility.UrlEncode(queryStr);

            retQueryStr = queryStr + backSlashStr + queryStr1;

            return retQueryStr;
        }         

        /// <summary>
        /// Returns the index of the first backslash. It returns -1 when that backslash escapes a
        /// Lucene reserved character other than ')', since that is query syntax and not a path. A
        /// leading "\\" inside quotes is always kept as a path.
        /// </summary>
        private int GetBackSlashIndex(string str)
        {
            int index = str.IndexOf("\\");
            if (index != -1)
            {
                if (index + 1 < str.Length)
                {
                    // CatalogPath in URI format via Custom Link. The '\' is a token does NOT need to be skipped
                    if (str.IndexOf("\"\\\\") != -1)
                        return index;

                    // if the backslah character is not the last character in the string, check for symbolic query syntax.
                    string symbol = str.Substring(index + 1, 1);
                    if (SearchCoreUtil.IsALuceneReservedWord(symbol))                
                    {
                        // check if it is the special case of '\)"'
                        if (!symbol.Equals(")"))
                        return -1;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// This is the same rule as GetBackSlashIndex, applied to the last backslash and without
        /// the URI-path exception.
        /// </summary>
        private int GetLastBackSlashIndex(string str)
        {
            int index = str.LastIndexOf("\\");
            if (index != -1)
            {
                if (index + 1 < str.Length)
                {
                    // if the backslah character is not the last character in the string, check for symbolic query syntax.
                    string symbol = str.Substring(index + 1, 1);
                    if (SearchCoreUtil.IsALuceneReservedWord(symbol))
                    {
                        // check if it is the special case of '\)"'
                        if (!symbol.Equals(")")) 
                        return -1;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Returns the position of the opening quote when the value after the next ':' is quoted,
        /// and -1 otherwise. A ':' in the last position makes Substring throw.
        /// </summary>
        private int ChangeDelimeterToDoubleQuote(string strQuery, int pos)
        {
            int index = strQuery.IndexOf(":", pos);
            string sub = strQuery.Substring(index + 1, 1);
            if (sub.StartsWith("\""))
                return index + 1;
            return -1;
        }

        private static ArrayList Hits2ArrayList(Hits hits)
        {
            ArrayList searchResults = new ArrayList();

            if (hits == null)
                return searchResults;

            // Thumbnail file names in the index are resolved against the Thumbnails folder of the
            // default index path.
            string strThumbnailFolder = SearchCoreUtil.GetDefaultSearchIndexPath();
            strThumbnailFolder += "Thumbnails\\";
            string strArcGISInstallDir = SearchCoreUtil.GetArcGISInstallDir();

            // Every hit is loaded, so large result sets fetch every stored document.
            for (int i = 0; i < hits.Length(); i++)
            {
                Document doc = hits.Doc(i);

                CatalogItem item = new CatalogItem();

                if (doc.GetField("guid") != null)
                    item.Guid = doc.GetField("guid").StringValue();

                if (doc.GetField("catalogpath") != null)
                    item.CatalogPath = doc.GetField("catalogpath").StringValue();

                string strName = doc.GetField("name") != null ? doc.GetField("name").StringValue() : null;
                if (doc.GetField("name") != null)
                    item.Name = strName;
                
                if (doc.GetField("title") != null)
                    item.Title = doc.GetField("title").StringValue();

                if (doc.GetField("type") != null)
                    item.Type = doc.GetField("type").StringValue();

                if (doc.GetField("typeinfo") != null)
                    item.TypeInfo = doc.GetField("typeinfo").StringValue();

                if (doc.GetField("typekeywords") != null)
                    item.TypeKeywords = doc.GetField("typekeywords").StringValue();

                if (doc.GetField("tags") != null)
                    item.Tags = doc.GetField("tags").StringValue();

                if (doc.GetField("snippet") != null)
                    item.Snippet = doc.GetField("snippet").StringValue();

                if (doc.GetField("accessinformation") != null)
                    item.AccessInformation = doc.GetField("accessinformation").StringValue();

                if (doc.GetField("description") != null)
                    item.Description = doc.GetField("description").StringValue();
                
                if (doc.GetField("datalastmodifiedtime") != null)
                    item.Date = doc.GetField("datalastmodifiedtime").StringValue();

                if (doc.GetField("spatialreference") != null)
                    item.SpatialReference = doc.GetField("spatialreference").StringValue();

                if (doc.GetField("extent") != null)
                    item.Extent = doc.GetField("extent").StringValue();

                if (doc.GetField("owner") != null)
                    item.Owner = doc.GetField("owner").StringValue();

                if (doc.GetField("avgrating") != null)
                    item.AvgRating = doc.GetField("avgrating").StringValue();

                if (doc.GetField("numratings") != null)
                    item.NumRatings = doc.GetField("numratings").StringValue();

                if (doc.GetField("numviews") != null)
                    item.NumViews = doc.GetField("numviews").StringValue();

                if (doc.GetField("thumbnail") != null)
                {
                    string strThumbnailName = strThumbnailFolder + doc.GetField("thumbnail").StringValue();
                    item.Thumbnail = strThumbnailName;
                }
                else
                {
                    //this special case should only apply to SDEConnections and DatabaseConnections
                    if (SearchCoreUtil.IsContainerItem(item.Type.ToLower()))
                        item.Thumbnail = strArcGISInstallDir + "\\SearchResources\\Icons\\EmptyThumbnail.png";
                    else
                        item.Thumbnail = strArcGISInstallDir + "\\SearchResources\\Icons\\NoThumbnail.png";
                }

                if (doc.GetField("minscale") != null)
                     item.MinScale = doc.GetField("minscale").StringValue();

                if (doc.GetField("maxscale") != null)
                    item.MaxScale = doc.GetField("maxscale").StringValue();
              
                searchResults.Add(item);
            }
            return searchResults;
        }
        /// <summary>
        /// Add in the scale filters:
        /// OR = (.. maxscale in filter range OR minscale in filter range)  SHOULD on each term
        /// AND_NOT = (.. minscale in [1, filter minScale) AND maxscale in (filter maxscale, double.MaxValue]) MUST on each term
        /// </summary>
        private BooleanQuery ConstructScaleQuery(double filterMinScale, double filterMaxScale)
        {
            if (double.IsNaN(filterMinScale) && double.IsNaN(filterMaxScale))
                return null;

            BooleanQuery boolQ_Or = new BooleanQuery();
            Query minscaleOrQuery = NumericRangeQuery.NewDoubleRange(
                   "minscale", filterMinScale, filterMaxScale, true, true);
            Query maxscaleOrQuery = NumericRangeQuery.NewDoubleRange(
                 "maxscale", filterMinScale, filterMaxScale, true, true);
            boolQ_Or.Add(minscaleOrQuery, BooleanClause.Occur.SHOULD);
            boolQ_Or.Add(maxscaleOrQuery, BooleanClause.Occur.SHOULD);

            BooleanQuery boolQ_AndNot = new BooleanQuery();
            Query minscaleAndNotQuery = NumericRangeQuery.NewDoubleRange(
                "minscale", 1d, filterMinScale, true, false);
            Query maxscaleAndNotQuery = NumericRangeQuery.NewDoubleRange(
                    "maxscale", filterMaxScale, double.MaxValue, false, true);
            boolQ_AndNot.Add(minscaleAndNotQuery, BooleanClause.Occur.MUST);
            boolQ_AndNot.Add(maxscaleAndNotQuery, BooleanClause.Occur.MUST);

            BooleanQuery boolQComined = new BooleanQuery();
            boolQComined.Add(boolQ_Or, BooleanClause.Occur.SHOULD);
            boolQComined.Add(boolQ_AndNot, BooleanClause.Occur.SHOULD);
            return boolQComined;
        }

        /// <summary>
        /// Construct one range query for each side of the envelope, then merge them into one boolean quey.
        /// one axis range query will be: +(range1 range2 range3 range 4).
        /// Or, the two axis will be(+(xx) + (yy))
        /// </summary>
        private BooleanQuery ConstructSpatialRelationQuery(Envelope envelope, SearchSpatialRelation searchRelation)
        {
            if (envelope == null)
                return null;

            double minX = 0;
            double minY = 0;
            double maxX = 0;
            double maxY = 0;
            envelope.GetCoordinates(out minX, out minY, out maxX, out maxY);

            double min = double.MinValue;
            double max = double.MaxValue;

            BooleanQuery booleanQuery = new BooleanQuery();


            switch (searchRelation)
            {
                case SearchSpatialRelation.esriSearchSpatialContains:
                    // This makes the document's box lie inside the envelope, so the Contains
                    // filter selects items that the map extent contains.
                    Query q1 = NumericRangeQuery.NewDoubleRange(
                        "minx", minX, max, true, false);
                    Query q2 = NumericRangeQuery.NewDoubleRange(
                       "miny", minY, max, true, false);
                    Query q3 = NumericRangeQuery.NewDoubleRange("maxx",
                                 min, maxX, false, true);
                    Query q4 = NumericRangeQuery.NewDoubleRange(
                       "maxy", min, maxY, false, true);
                    booleanQuery.Add(q1, BooleanClause.Occur.MUST);
                    booleanQuery.Add(q2, BooleanClause.Occur.MUST);
                    booleanQuery.Add(q3, BooleanClause.Occur.MUST);
                    booleanQuery.Add(q4, BooleanClause.Occur.MUST);

                    break;

                case SearchSpatialRelation.esriSearchSpatialDisjoint:
                    BooleanQuery bq_disjoint = new BooleanQuery();
                   Query dq1 = NumericRangeQuery.NewDoubleRange(
                        "minx", min, maxX, true, true);
                   Query dq2 = NumericRangeQuery.NewDoubleRange(
                       "maxx", minX, max, true, true);
                   Query dq3 = NumericRangeQuery.NewDoubleRange(
                     "miny", min, maxY, true, true);
                   Query dq4 = NumericRangeQuery.NewDoubleRange(
                       "maxy", minY, max, true, true);
                    bq_disjoint.Add(dq1, BooleanClause.Occur.MUST);
                    bq_disjoint.Add(dq2, BooleanClause.Occur.MUST);
                    bq_disjoint.Add(dq3, BooleanClause.Occur.MUST);
                    bq_disjoint.Add(dq4, BooleanClause.Occur.MUST);


                    // A pure MUST_NOT query matches nothing, so MatchAllDocsQuery supplies the set
                    // to subtract from. Any document whose box overlaps the envelope is excluded.
                    BooleanQuery exQuery = new BooleanQuery();
                    exQuery.Add(new MatchAllDocsQuery(), BooleanClause.Occur.SHOULD);
                    exQuery.Add(bq_disjoint, BooleanClause.Occur.MUST_NOT);
                    booleanQuery.Add(exQuery, BooleanClause.Occur.MUST);

                    break;

                case SearchSpatialRelation.esriSearchSpatialEqual:
                    Query eq1 = NumericRangeQuery.NewDoubleRange(
                            "minx", minX, minX, true, true);
                    Query eq2 = NumericRangeQuery.NewDoubleRange(
                       "miny", minY, minY, true, true);
                    Query eq3 = NumericRangeQuery.NewDoubleRange("maxx",
                                 maxX,maxX, true, true); 
                    Query eq4 = NumericRangeQuery.NewDoubleRange(
                       "maxy", maxY, maxY, true, true);
                    booleanQuery.Add(eq1, BooleanClause.Occur.MUST);
                    booleanQuery.Add(eq2, BooleanClause.Occur.MUST);
                    booleanQuery.Add(eq3, BooleanClause.Occur.MUST);
                    booleanQuery.Add(eq4, BooleanClause.Occur.MUST);
                    break;

                case SearchSpatialRelation.esriSearchSpatialIntersects:
                    // An axis overlaps when either of the document's edges falls inside the
                    // envelope, or when the document spans the whole envelope. For example,
                    // envelope x 10..20 with document 5..30 matches through the spanning clause.
                    BooleanQuery bq1 = new BooleanQuery();

                    Query xLeftInRange = NumericRangeQuery.NewDoubleRange(
                        "minx", minX, maxX, true, true);
                    Query xRightInRange = NumericRangeQuery.NewDoubleRange(
                       "maxx", minX, maxX, true, true); 
                    bq1.Add(xLeftInRange, BooleanClause.Occur.SHOULD);
                    bq1.Add(xRightInRange, BooleanClause.Occur.SHOULD);

                    //Think of searching like: x_left < x_envelope_min < x_right OR x_left < x_envelope_max < x_right
                    //This is equivalent to the following: (x_left < x_envelop_min) AND (x_right > x_envelope_min)
                    //In practice, we need to search the whole index using a BooleanQuery where q1  AND q2 satisfies the above condition.
                    BooleanQuery xLeftInOverAreaQ = new BooleanQuery();
                    Query leftXOut = NumericRangeQuery.NewDoubleRange(
                        "minx", min,  minX, false, true);
                    Query rightXOut = NumericRangeQuery.NewDoubleRange(
                       "maxx",maxX, max, true, false);
                    xLeftInOverAreaQ.Add(leftXOut, BooleanClause.Occur.MUST);
                    xLeftInOverAreaQ.Add(rightXOut, BooleanClause.Occur.MUST);
                    bq1.Add(xLeftInOverAreaQ, BooleanClause.Occur.SHOULD);

                    BooleanQuery bq2 = new BooleanQuery();
                    Query yTopInRange = NumericRangeQuery.NewDoubleRange(
                          "miny", minY, maxY, true, true);
                    Query yBottomInRange = NumericRangeQuery.NewDoubleRange(
                       "maxy", minY, maxY, true, true);
                    bq2.Add(yTopInRange, BooleanClause.Occur.SHOULD);
                    bq2.Add(yBottomInRange, BooleanClause.Occur.SHOULD); 

                    BooleanQuery yTopInOverAreaQ = new BooleanQuery();
                    Query topYOut = NumericRangeQuery.NewDoubleRange(
                        "miny", min,  minY, false, true);
                    Query bottomYOut = NumericRangeQuery.NewDoubleRange(
                       "maxy", maxY, max, true, false);
                    yTopInOverAreaQ.Add(topYOut, BooleanClause.Occur.MUST);
                    yTopInOverAreaQ.Add(bottomYOut, BooleanClause.Occur.MUST);
                    bq2.Add(yTopInOverAreaQ, BooleanClause.Occur.SHOULD);

                    booleanQuery.Add(bq1, BooleanClause.Occur.MUST);
                    booleanQuery.Add(bq2, BooleanClause.Occur.MUST);

                    break;
                case SearchSpatialRelation.esriSearchSpatialWithin:
                    // This makes the document's box enclose the envelope on all four sides.
                    Query iq1 = NumericRangeQuery.NewDoubleRange(
                        "minx", min, minX, false, true);  
                    Query iq2 = NumericRangeQuery.NewDoubleRange(
                       "miny", min, minY, false, true);
                    Query iq3 = NumericRangeQuery.NewDoubleRange("maxx",
                                 maxX, max, true, false);
                    Query iq4 = NumericRangeQuery.NewDoubleRange(
                       "maxy", maxY, max, true, false);
                    booleanQuery.Add(iq1, BooleanClause.Occur.MUST);
                    booleanQuery.Add(iq2, BooleanClause.Occur.MUST);
                    booleanQuery.Add(iq3, BooleanClause.Occur.MUST);
                    booleanQuery.Add(iq4, BooleanClause.Occur.MUST);
                    break;

            }

            return booleanQuery;
        }

        #endregion
    }
}
