/*
 * Runs full-text searches over one or more Lucene index folders on a background task and passes
 * the matches to a callback. Properties are set first, then SearchAsync widens the query and opens
 * each folder that holds a segments.gen file as a searcher. It parses the text across the
 * searchable fields, optionally boosts one field's terms through BoostQuery, and runs a
 * MultiSearcher. Hits are converted by Hit2ItemInfoValue and may have their catalog path rewritten
 * by UpdateItemInfoPath. The analyzer is cached on the instance after the first search, so later
 * calls share it.
 */
namespace ESRI.ArcGIS.ItemIndex
{
    #region Assembly References
    using Lucene.Net;
    using Lucene.Net.Analysis;
    using Lucene.Net.Documents;
    using Lucene.Net.Index;
    using Lucene.Net.QueryParsers;
    using Lucene.Net.Search;
    using Lucene.Net.Search.Spans;
    using Lucene.Net.Store;
    using Lucene.Net.Support;
    using Lucene.Net.Util;
    using SearchUtils = ESRI.ArcGIS.SearchCore.SearchCoreUtil;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    #endregion

    public class ItemIndexSearcher
    {
        /// <summary>
        /// A folder is searched only if it contains segments.gen, and at least one entry is needed
        /// or SearchAsync does nothing.
        /// </summary>
        private string[] _indexesFolders;
        private string[] _searchableFields;
        /// <summary>
        /// Only the exact, case-sensitive string AND selects Lucene's AND default; any other
        /// non-null value selects OR.
        /// </summary>
        private string _searchOperator = "AND";
        private string _sortField = string.Empty;
        private bool _reverse;
        /// <summary>
        /// Null until the first search fills it with a locale-based analyzer, which every later
        /// search on this instance reuses.
        /// </summary>
        private Analyzer _analyzer;
        private ItemIndexReader _indexReader;
        /// <summary>
        /// Passed straight to the Lucene search; null applies no filter.
        /// </summary>
        private Filter _filter;
        /// <summary>
        /// Caps how many top hits are fetched; a value below 1 makes SearchAsync skip the search
        /// entirely.
        /// </summary>
        private int _maxHits = 100000;
        private string _boostField = string.Empty;
        private string _boostValue = string.Empty;

        public ItemIndexSearcher()
        {
            SearchUtils.SetLuceneCryptographyFIPSCompliant();
            this._indexReader = new ItemIndexReader();
            // Default fields that unqualified terms are expanded across, so a bare term like roads
            // becomes a clause on each of these ten fields.
            this._searchableFields = new string[] { "name", "type", "typekeywords", "tags", "title", "snippet", 
                                                    "description", "spatialreference", "catalogpath", "typeinfo" };
        }

        public string[] IndexesFolders
        {
            get
            {
                return this._indexesFolders;
            }
            set
            {
                this._indexesFolders = value;
            }
        }

        public string SearchOperator
        {
            get
            {
                return this._searchOperator;
            }
            set
            {
                this._searchOperator = value;
            }
        }

        public string[] SearchableFields
        {
            get
            {
                return this._searchableFields;
            }
            set
            {
                this._searchableFields = value;
            }
        }

        public string SortField
        {
            get
            {
                return this._sortField;
            }
            set
            {
                this._sortField = value;
            }
        }

        public bool Reverse
        {
            get
            {
                return this._reverse;
            }
            set
            {
                this._reverse = value;
            }
        }

        public Analyzer Analyzer
        {
            get
            {
                return this._analyzer;
            }
            set
            {
                this._analyzer = value;
            }
        }

        public Lucene.Net.Search.Filter Filter
        {
            get
            {
                return this._filter;
            }
            set
            {
                this._filter = value;
            }
        }

        public int MaxHits
        {
            get
            {
                return this._maxHits;
            }
            set
            {
                this._maxHits = value;
            }
        }

        public string BoostField
        {
            get
            {
                return this._boostField;
            }
            set
            {
                this._boostField = value;
            }
        }

        public string BoostValue
        {
            get
            {
                return this._boostValue;
            }
            set
            {
                this._boostValue = value;
            }
        }

        /// <summary>
        /// Empty means no restriction; otherwise only hits that the index reader reports as
        /// descendants of this URI are returned.
        /// </summary>
        private string _targetURI = string.Empty;
        public string TargetURI
        {
            get { return _targetURI; }
            set { _targetURI = value; }
        }
        
        /// <summary>
        /// Invoked on the thread-pool thread that runs the search, not on the caller's thread. It
        /// is not called when a precondition fails, no index opens, or an exception occurs.
        /// </summary>
        public SearchResultCallback Callback { private get; set; }

        /// <summary>
        /// Returns as soon as the work is queued. Exceptions inside are logged and swallowed, so
        /// the task completes normally even when the search fails; results arrive only through
        /// Callback.
        /// </summary>
        public Task SearchAsync(string queryText, List<KeyValuePair<string, string>> pathsToBeUpdated = null)
        {
            string updatedQueryText = queryText;
            // Adds an optional clause that ranks catalog paths containing CIM very high: roads
            // becomes roads (roads OR catalogpath: *CIM*^400).
            updatedQueryText += " (" + updatedQueryText + " OR catalogpath: *CIM*^400)";

            return Task.Run(() =>
            {
                // Preconditions are checked inside the task; if any fails, the task ends without
                // calling Callback.
                if (!string.IsNullOrEmpty(updatedQueryText) && this._indexesFolders != null && this._indexesFolders.Length >= 1 && 
                    this._searchableFields != null && this._searchableFields.Length >= 1 && this._searchOperator != null && 
                    this._maxHits >= 1)
                {
                    MultiSearcher multiSearcher = null;

                    try
                    {
                        #region Get the Analyzer
                        if (this._analyzer == null)
                        {
                            bool fallback = false;
                            this._analyzer = SearchUtils.GetLocaleBasedAnalyzer(out fallback);
                        }
                        #endregion

                        #region Get all folders containing valid indexes and add the found indexSearcher
                        List<IndexSearcher> searchers = new List<IndexSearcher>();
                        String what = ("segments.gen");

                        foreach (String indexFolder in this._indexesFolders)
                        {
                            // A folder without segments.gen is skipped without any logging or
                            // cleanup.
                            if (System.IO.File.Exists(System.IO.Path.Combine(indexFolder, what)))
                            {
                                Lucene.Net.Store.Directory dir = Lucene.Net.Store.FSDirectory.Open(indexFolder);

                                // Opens the index for searching. If the index is corrupted the IndexSearcher will throw;
                                // then the index is not used in the search and is cleaned up after merging.
                                IndexSearcher searcher = null;

                                try
                                {
                                    searcher = new IndexSearcher(dir);
                                    searchers.Add(searcher);
                                }
                                catch (Exception)
                                {
                                    if (searcher != null)
                                    {
                                        searcher.Dispose();
                                        searcher = null;
                                    }

                                    IndexBroker.CleanupAfterMerging(indexFolder, true);
                                }
                            }
                        }

                        // With no usable index, return before building a MultiSearcher, so
                        // Callback is not invoked.
                        if (searchers.Count < 1)
                            return;

                        // MultiSearcher accepts arrays as params not the generic list
                        multiSearcher = new MultiSearcher(searchers.ToArray());
                        #endregion

                        QueryParser queryParser = new MultiFieldQueryParser(Lucene.Net.Util.Version.LUCENE_30, this._searchableFields, this._analyzer);
                        if (queryParser == null)
                            return;

                        queryParser.DefaultOperator = (this._searchOperator.Equals("AND") ?
                            QueryParser.AND_OPERATOR : QueryParser.OR_OPERATOR);

                        // Required because the appended clause begins with a wildcard (*CIM*);
                        // without it, Parse would reject the query.
                        queryParser.AllowLeadingWildcard = true;

                        Lucene.Net.Search.Query query = queryParser.Parse(updatedQueryText);
                        if (!string.IsNullOrEmpty(this._boostField) && !string.IsNullOrEmpty(this._boostValue))
                        {
                            // Boost only plain text, or text containing a backslash. C:\data has a
                            // colon and so counts as advanced, yet is still boosted; field, range,
                            // fuzzy or boost syntax typed by the user is left as written.
                            if (!IsAdvancedUser(queryText) || queryText.IndexOf("\\") != -1)
                            {
                                // The parsed query is turned back into text with explicit field
                                // prefixes, so BoostQuery can find each boostField: term; with
                                // boostValue 5, +tags:roads becomes +tags:roads^5.
                                string queryString = query.ToString();
                                if (!string.IsNullOrEmpty(queryString))
                                {
                                    queryString = BoostQuery(queryString, this._boostField + ":", this._boostValue, " ");
                                    // ToString marks required clauses with + and leaves optional
                                    // ones bare, so reparsing with OR keeps each clause's
                                    // occurrence, while AND would make the optional ones required.
                                    // The operator is restored afterwards.
                                    queryParser.DefaultOperator = QueryParser.OR_OPERATOR;
                                    query = queryParser.Parse(queryString);
                                    queryParser.DefaultOperator = (this.SearchOperator.Equals("AND") ?
                                            QueryParser.AND_OPERATOR : QueryParser.OR_OPERATOR);
                                }
                            }
                        }
                        if (multiSearcher == null && null == query)
                            return;

                        SearchUtils.LogTraceException("Current Search Query: " + query.ToString());  // * VERBOSE *
                        // Fetches at most MaxHits top-scoring documents, while TotalHits still
                        // counts every match.
                        TopDocs tds = multiSearcher.Search(query, this._filter, this._maxHits);
                        if (tds == null)
                            return;

                        List<ItemInfoValue> items = new List<ItemInfoValue>();
                        // Hit2ItemInfoValue is lazy and reads documents through multiSearcher, so
                        // it must be fully enumerated here, before the finally block disposes the
                        // searcher.
                        foreach (ItemInfoValue itemInfo in this.Hit2ItemInfoValue(tds.ScoreDocs, multiSearcher))
                        {
                            ItemInfoValue iiv = itemInfo;
                            UpdateItemInfoPath(pathsToBeUpdated, ref iiv);
                            items.Add(iiv);
                        }
                        // TotalCount is Lucene's match count, so it can exceed Items.Length when
                        // hits are capped by MaxHits or dropped by the TargetURI check.
                        Callback(new SearchResult { Items = items.ToArray(), TotalCount = tds.TotalHits });
                        SearchUtils.LogTraceException("Search for \" " + query + " \" yield " + tds.TotalHits + " results.");

                    }
                    catch (Exception e)
                    {
                        SearchUtils.LogTraceException(e.Message);
                    }
                    finally
                    {
                        // Runs on success and on failure, so the searcher and the indexes it
                        // opened are always disposed.
                        if (multiSearcher != null)
                            multiSearcher.Dispose();
                    }
                }
            });
        }

        /// <summary>
        /// Rewrites the catalog path for the first pair whose key is a real ancestor folder of it;
        /// a null list leaves the path unchanged. The case-insensitive substring test is a quick
        /// prefilter, and the parent walk confirms ancestry. Example: key C:\Old, value D:\New,
        /// path C:\Old\a.gdb\fc walks up to C:\Old and becomes D:\New\a.gdb\fc.
        /// </summary>
        private void UpdateItemInfoPath(List<KeyValuePair<string, string>> pathsToBeUpdated, ref ItemInfoValue iiv)
        {
            if (pathsToBeUpdated == null)
                return;

            foreach (KeyValuePair<string, string> pair in pathsToBeUpdated)
            {
                if (iiv.catalogPath.IndexOf(pair.Key, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    var ancestor = new DirectoryInfo(pair.Key);
                    var currDir = new DirectoryInfo(iiv.catalogPath);
                    var bRef = false;

                    while (currDir.Parent != null)
                    {
                        // Full paths are compared exactly and case-sensitively. A key that only
                        // appears inside a name, such as C:\Old within C:\Older\x, reaches
                        // C:\Older and C:\ but never matches.
                        if (currDir.Parent.FullName == ancestor.FullName)
                        {
                            bRef = true;
                            break;
                        }
                        currDir = currDir.Parent;
                    }
                    if (bRef)
                    {
                        // String.Replace is ordinal and replaces every occurrence of the key, not
                        // only the leading one.
                        iiv.catalogPath = iiv.catalogPath.Replace(pair.Key, pair.Value);
                        // The first matching pair wins, and later pairs are not tried.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Appends ^boostValue after each term of fieldName, which includes its colon. A term ends
        /// at the next delimiter; a quoted phrase ends after its closing quote. At the end of the
        /// text, a term ends before a final ) if one is the last character, otherwise at the end.
        /// Example: (name:a tags:b) with tags: and 5 gives (name:a tags:b^5).
        /// </summary>
        private string BoostQuery(string strQuery, string fieldName, string boostValue, string delimeter)
        {
            int pos = 0;
            string originalDelimeter = delimeter;

            while (pos <= strQuery.Length)
            {
                pos = strQuery.IndexOf(fieldName, pos);
                if (pos == -1)
                {
                    break;
                }

                int dnbquotepos = ChangeDelimeterToDoubleQuote(strQuery, pos);
                if (dnbquotepos != -1)
                {
                    delimeter = "\"";
                    // Move past the opening quote so the next search finds the closing one.
                    pos = dnbquotepos + 1;
                }

                int endcount = strQuery.IndexOf(delimeter, pos);

                if (delimeter == "\"")
                {
                    // Step past the closing quote so "a b" becomes "a b"^5 instead of getting the
                    // boost inside the phrase.
                    endcount++;
                }

                if (endcount == -1 && pos > -1 && strQuery.IndexOf(")", pos) == strQuery.Length - 1)
                {
                    endcount = strQuery.Length - 1;
                }
                else if (endcount == -1 && pos > -1)
                {
                    endcount = strQuery.Length;

                }
                string boost = "^" + boostValue;
                strQuery = strQuery.Insert(endcount, boost);
                pos = endcount;
                // The quote delimiter applies to one match only; the next match starts again with
                // the caller's delimiter.
                delimeter = originalDelimeter;
            }
            return strQuery;
        }

        /// <summary>
        /// Returns the index of the opening quote when the first colon at or after pos is directly
        /// followed by a double quote, else -1. It is called with pos at a fieldName match, so that
        /// colon is the field's own; tags:"a b" yields the quote's index.
        /// </summary>
        private int ChangeDelimeterToDoubleQuote(string strQuery, int pos)
        {
            int posOfColon = strQuery.IndexOf(":", pos);

            if (strQuery.Substring(posOfColon + 1, 1).StartsWith(@""""))
            {
                return posOfColon + 1;
            }
            return -1;
        }

        /// <summary>
        /// True when the text contains any of : ^ ~ \ [ ] { }, the characters Lucene uses for
        /// fields, boosts, fuzzy terms, escapes and ranges.
        /// </summary>
        private bool IsAdvancedUser(string searchText)
        {
            if (searchText.IndexOf(":") != -1 || searchText.IndexOf("^") != -1 || searchText.IndexOf("~") != -1 ||
                searchText.IndexOf("\\") != -1 || searchText.IndexOf("[") != -1 || searchText.IndexOf("]") != -1 ||
                searchText.IndexOf("{") != -1 || searchText.IndexOf("}") != -1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Loads each hit's stored document on demand and yields it as an ItemInfoValue, dropping
        /// documents outside TargetURI when one is set. Order follows scoreDocs, so results stay
        /// sorted by score.
        /// </summary>
        private IEnumerable<ItemInfoValue> Hit2ItemInfoValue(ScoreDoc[] scoreDocs, MultiSearcher multiSearcher)
        {
            foreach (Document doc in scoreDocs.Select(scoredoc => multiSearcher.Doc(scoredoc.Doc)))
            {
                if (string.IsNullOrEmpty(this._targetURI) || this._indexReader.IsDescendant(this._targetURI, doc))
                {
                    ItemInfoValue iiv = default(ItemInfoValue);
                    this._indexReader.DocumentToItemInfoValue(doc, ref iiv);
                    yield return iiv;
                }
            }
        }
    }
}
