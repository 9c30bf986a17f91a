/*
 * Runs full-text and spatial searches over local Lucene indexes of catalog items and returns hit
 * IDs, stored field values, CatalogItem objects and per-value group counts. Callers set search
 * options as properties, and each setter marks the state dirty and drops whichever cached
 * searcher, query or sort it affects. Search then calls Initialize, which rebuilds only what is
 * missing and makes a fresh collector before the query runs. Initialize opens a general index
 * together with a tools index, or the tools index alone, and turns the text into a Lucene query.
 * That query work covers wildcard stripping and restoring, path encoding, field boosts, numeric
 * range conversion and spatial and scale clauses. The reading methods such as QueryResultIDs use
 * the collector of the latest run, so a Search has to succeed before any results can be read.
 */
namespace ESRI.ArcGIS.SearchCore
{
    using Lucene.Net.Analysis;
    using Lucene.Net.Analysis.Standard;
    using Lucene.Net.Documents;
    using Lucene.Net.Index;
    using Lucene.Net.QueryParsers;
    using Lucene.Net.Search;
    using Lucene.Net.Store;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using ESRI.ArcGIS.Geometry;
    using Path = System.IO.Path;
    using System.Web;
    using Occur = Lucene.Net.Search.BooleanClause.Occur;

    /// <summary>
    /// Holds one search session: the caller's options, the open Lucene searcher, the compiled
    /// query, the sort, and the collector of the latest run, so pages of results can be read after
    /// one Search call.
    /// </summary>
    public class LocalSearcher : IItemSearcher, ILocalSearcher
    {
        /// <summary>
        /// Text as the user typed it; Initialize fills it from the current search text when empty,
        /// and it decides whether ranking boosts apply through IsAdvancedUser and the path check.
        /// </summary>
        private string _OriginalSearchText;
        /// <summary>
        /// Text of the query actually compiled; Initialize rewrites it step by step and finally
        /// sets it to the string form of the whole boolean query, spatial clauses included.
        /// </summary>
        private string _QueryText;
        /// <summary>
        /// Text of the latest Search call; changing it through SearchText drops the compiled query
        /// so the next run parses it again.
        /// </summary>
        private string _CurrentSearchText;
        /// <summary>
        /// Multi-term operator: empty becomes AND in Initialize, "HYBRID" selects the hybrid field
        /// list, and any value other than AND, in any letter case, makes terms combine with OR.
        /// </summary>
        private string _SearchOperator;
        private string _SortField;
        private IEnvelope _SortExtent;
        /// <summary>
        /// Handed to the comparator source rather than to SortField, whose own reverse flag is
        /// always false here.
        /// </summary>
        private bool _SortReverse;
        private ISearchSpatialFilter _SpatialFilter;
        private ISearchSynomyms _Synonyms;
        private string _IndexFolder;
        private string _IndexName;
        private string _AgInstallFolder;

        /// <summary>
        /// Either one IndexSearcher or a MultiSearcher over two; null means Initialize must open
        /// the indexes before the next search.
        /// </summary>
        private Lucene.Net.Search.Searcher _luceneSearcher;
        /// <summary>
        /// Collector of the latest run, sized to hold every document; a new one is needed for each
        /// run because hits accumulate in it.
        /// </summary>
        private TopFieldCollector _collector;
        /// <summary>
        /// Compiled query cache; null makes Initialize rebuild it from the current text, operator
        /// and spatial filter.
        /// </summary>
        private BooleanQuery _booleanQuery;
        /// <summary>
        /// Sort cache; null makes Initialize rebuild it from SortField, SortReverse and SortExtent.
        /// </summary>
        private Sort _sort;
        /// <summary>
        /// Created on first use by SearchCoreUtil and reused for every later parse by this
        /// instance.
        /// </summary>
        private Lucene.Net.Analysis.Analyzer _Analyzer;

        /// <summary>
        /// Set by every option setter and cleared only at the end of a successful Initialize; while
        /// set, Search runs Initialize again before searching.
        /// </summary>
        private bool _isDirty;
        private Dictionary<string, int> _keywordsDictionary = new Dictionary<string, int>();

        /// <summary>
        /// Loads keyword data and applies the Lucene setting from SearchCoreUtil once per instance;
        /// no index is opened until OpenIndex or Search.
        /// </summary>
        public LocalSearcher()
        {
            _keywordsDictionary = SearchCoreUtil.InitKeywordsDictionary();
            SearchCoreUtil.SetLuceneCryptographyFIPSCompliant();
        }

        ~LocalSearcher()
        {
            if (_luceneSearcher != null)
            {
                _luceneSearcher.Close();
                _luceneSearcher = null;
            }
        }

        /// <summary>
        /// Changing the folder or the name clears the searcher reference, so the next Initialize
        /// opens indexes from the new location and rebuilds query and sort with them.
        /// </summary>
        public string IndexFolder
        {
            get { return _IndexFolder; }
            set { _IndexFolder = value; _isDirty = true; _luceneSearcher = null; }
        }

        /// <summary>
        /// Gets or sets the name (not the path) of the index folder
        /// </summary>
        public string IndexName
        {
            get { return _IndexName; }
            set { _IndexName = value; _isDirty = true; _luceneSearcher = null; }
        }

        // The actual query used to perform search - may be different than original string searched
        public string QueryText
        {
            get { return _QueryText; }
        }

        /// <summary>
        /// Closes and clears the searcher; the next OpenIndex or Search opens the indexes again
        /// through Initialize. Returns true in every case.
        /// </summary>
        public bool CloseIndex()
        {
            if (_luceneSearcher != null)
            {
                _luceneSearcher.Close();
                _luceneSearcher = null;
            }
            return true;
        }

        /// <summary>
        /// Runs Initialize only when no searcher is open, which also compiles the current query and
        /// makes a new collector; with a searcher already open nothing changes and true is
        /// returned.
        /// </summary>
        public bool OpenIndex()
        {
            if (_luceneSearcher == null)
            {
                if (Initialize() == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Set only by Search; the setter drops the compiled query so a changed text is parsed
        /// again.
        /// </summary>
        public string SearchText
        {
            private set { _CurrentSearchText = value; _isDirty = true; _booleanQuery = null; }
            get { return _CurrentSearchText; }
        }

        public string OriginalSearchText
        {
            set { _OriginalSearchText = value; _isDirty = true; _booleanQuery = null; }
            get { return _OriginalSearchText; }
        }

        public string SearchOperator
        {
            set { _SearchOperator = value; _isDirty = true; _booleanQuery = null; }
            get { return _SearchOperator; }
        }

        /// <summary>
        /// The three sort options drop only the cached Sort; the compiled query and the open
        /// searcher are kept.
        /// </summary>
        public string SortField
        {
            set { _SortField = value; _isDirty = true; _sort = null; }
            get { return _SortField; }
        }

        public IEnvelope SortExtent
        {
            set { _SortExtent = value; _isDirty = true; _sort = null; }
            get { return _SortExtent; }
        }

        public bool SortReverse
        {
            set { _SortReverse = value; _isDirty = true; _sort = null; }
            get { return _SortReverse; }
        }

        public ISearchSpatialFilter SpatialFilter
        {
            set { _SpatialFilter = value; _isDirty = true; _booleanQuery = null; }
            get { return _SpatialFilter; }
        }

        public ISearchSynomyms Synonyms
        {
            set { _Synonyms = value; _isDirty = true; }
            get { return _Synonyms; }
        }

        /// <summary>
        /// Total hits gathered by the latest run's collector, or 0 before any run and after
        /// QueryResultGroups has cleared the collector.
        /// </summary>
        public int ResultCount
        {
            get
            {
                if (_collector != null)
                    return _collector.GetTotalHits();
                return 0;
            }
        }

        /// <summary>
        /// Returns Lucene document IDs for one page of hits in the collector's sort order.
        /// spliceStartIndex is the zero-based offset and nItems the page size, a negative size
        /// meaning all hits; with 25 hits, start 10 and size 10 give the IDs of hits 10 to 19. An
        /// empty list means no open searcher, no run yet, no hits, or a failed re-run.
        /// </summary>
        public List<int> QueryResultIDs(int spliceStartIndex, int nItems)
        {
            List<int> listOfIDs = new List<int>();

            TopDocs topDocs = null;

            if (_luceneSearcher == null || _collector == null)
                return listOfIDs;
            else
            {
                // A negative size becomes the total hit count; with no hits that is 0 and the
                // empty list is returned just below.
                nItems = nItems < 0 ? _collector.GetTotalHits() : nItems;

                if (nItems == 0 || (topDocs = _collector.TopDocs(spliceStartIndex, nItems)) == null)
                    return listOfIDs;
            }

            // An empty page is answered by running the search again with the current text. The
            // page is then fetched again from the collector of that run.
            if (topDocs.scoreDocs == null || topDocs.scoreDocs.Length == 0)
            {
                // A Lucene collector hands out its top documents by draining its queue, so a
                // second read from the same run comes back empty. Search with unchanged text then
                // builds a new collector, because the old one holds hits, and the page is read
                // from that run.
                if (!Search(SearchText) || (topDocs = _collector.TopDocs(spliceStartIndex, nItems)) == null)
                    return listOfIDs;
            }

            if (topDocs.scoreDocs == null || topDocs.scoreDocs.Length == 0)
                return listOfIDs;

            for (int i = 0, nDocs = topDocs.scoreDocs.Length; i < nDocs; i++)
            {
                listOfIDs.Add(topDocs.scoreDocs[i].doc);
            }
            return listOfIDs;
        }

        /// <summary>
        /// Reads the stored values of the requested fields for each document ID and returns one
        /// dictionary per ID in input order, so positions match. A null fieldNames uses
        /// SearchCoreUtil.AllFieldNames. A document that cannot be read still adds an empty
        /// dictionary, and a field the document lacks maps to null.
        /// </summary>
        public List<Dictionary<string, object>> QueryResults(List<int> documentIDs, List<string> fieldNames)
        {
            if (_luceneSearcher == null)
                return null;

            string[] queryFieldNames = null;
            // ToArray never yields null, so only a null list falls back to the full field list.
            if (fieldNames == null || (queryFieldNames = fieldNames.ToArray()) == null)
            {
                queryFieldNames = SearchCoreUtil.AllFieldNames;
            }

            if (queryFieldNames == null)
                return null;

            // The selector makes Lucene load only the listed fields of each stored document.
            FieldSelector selector = new MapFieldSelector(queryFieldNames);

            List<Dictionary<string, object>> resDocList = new List<Dictionary<string, object>>();

            foreach (int docID in documentIDs)
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                Document doc = null;
                if ((doc = _luceneSearcher.Doc(docID, selector)) != null)
                {
                    foreach (string fName in queryFieldNames)
                    {
                        // Field names must be distinct, because Dictionary.Add throws on a
                        // repeated key.
                        dic.Add(fName, doc.Get(fName));
                    }
                }
                resDocList.Add(dic);
            }
            return resDocList;
        }

        /// <summary>
        /// Builds one CatalogItem per ID from the full stored document; an element is null when the
        /// install folder is still unknown, since DocumentToCatalogItem returns null then.
        /// </summary>
        public System.Collections.ArrayList QueryCatalogItems(List<int> documentIDs)
        {
            if (_luceneSearcher == null)
                return null;

            System.Collections.ArrayList results = new System.Collections.ArrayList();

            foreach (int docID in documentIDs)
            {
                results.Add(DocumentToCatalogItem(_luceneSearcher.Doc(docID)));
            }
            return results;
        }

        // group the results. i.e. what are the group values for all results, and how many results are there in each group value
        public Dictionary<string, int> QueryResultGroups(string groupByFieldName)
        {
            // The name is lowercased before lookup, and Lucene field names are case-sensitive, so
            // the field must be stored under its lowercase name; a null name throws here.
            groupByFieldName = groupByFieldName.ToLower();
            Dictionary<string, int> results = new Dictionary<string, int>();

            // Grouping needs an open searcher and an earlier search text; otherwise the empty
            // dictionary comes back.
            if (_luceneSearcher == null || String.IsNullOrEmpty(_CurrentSearchText))
                return results;

            // For a custom sort the collector is replaced by one ranking by relevance and able to
            // hold every document. It holds no hits yet, so Search uses it unless a rebuild is
            // due; counting groups does not depend on hit order.
            if (_sort != Sort.RELEVANCE)
            {
                if ((_collector = TopFieldCollector.create(Sort.RELEVANCE, _luceneSearcher.MaxDoc(), false, false, false, true)) == null)
                    return results;
            }

            List<int> resultIdList = null;
            // Runs the search and reads every hit ID as one page, size -1 meaning all.
            if (!this.Search(_CurrentSearchText) || (resultIdList = QueryResultIDs(0, -1)) == null || resultIdList.Count <= 0)
            {
                _collector = null;
                return results;
            }
            // The collector is cleared on both paths, so ResultCount reads 0 afterward and the
            // next Search builds a new collector with the configured sort.
            _collector = null;

            string groupByFieldValue = null;
            Document doc = null;

            FieldSelector selector = new MapFieldSelector(new string[] { groupByFieldName });
            foreach (int docId in resultIdList)
            {
                // Only the grouping field is loaded per document, and documents without a value
                // for it are not counted; hits with values A, A and B give {A: 2, B: 1}.
                if ((doc = _luceneSearcher.Doc(docId, selector)) != null && (groupByFieldValue = doc.Get(groupByFieldName)) != null)
                {
                    if (!results.ContainsKey(groupByFieldValue))
                    {
                        results.Add(groupByFieldValue, 1);
                    }
                    else
                    {
                        results[groupByFieldValue]++;
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// execute a search given the search string previously set
        /// </summary>
        /// <returns>true - search completed; false - error</returns>
        public bool Search(string searchText)
        {
            // A different text goes through the SearchText setter, which marks the state dirty and
            // drops the compiled query; an identical non-empty text keeps it. The comparison is
            // case-sensitive.
            if (String.IsNullOrEmpty(_CurrentSearchText) || String.Compare(_CurrentSearchText, searchText) != 0)
            {
                SearchText = searchText;
            }

            // A fresh collector is needed for each run because hits accumulate into it. A null
            // collector, or one that already holds hits, therefore also forces Initialize.
            if (_isDirty || _booleanQuery == null || _collector == null || _collector.GetTotalHits() > 0)
            {
                if (Initialize() == false)
                {
                    return false;
                }
            }

            try
            {
                // Hits go into _collector, which ResultCount and QueryResultIDs read afterward.
                _luceneSearcher.Search(_booleanQuery, _collector);
            }
            catch (Exception ex)
            {
                // A failure in the search itself is logged and not passed on; the method still
                // returns true with whatever count the collector holds.
                SearchCoreUtil.LogTraceException("IndexSearcher.Search returned: " + ex.Message);
            }

            SearchCoreUtil.LogTraceException("Found " + ResultCount + " document(s), Query: '" + searchText + "'");
            return true;
        }

        /// <summary>
        /// Brings cached state up to date in a fixed order: default index location, install folder,
        /// searcher, sort, compiled query, then a new collector. Each step runs only when its cache
        /// is null, so the setters decide what is rebuilt. Returns false when the indexes cannot be
        /// opened, the parse gives an empty query, or no collector is made; a syntax error is only
        /// logged.
        /// </summary>
        private bool Initialize()
        {
            // Use default index path when nothing is specified
            if (string.IsNullOrEmpty(IndexFolder) && string.IsNullOrEmpty(IndexName))
            {
                // Assigning through the properties also sets _isDirty and clears the searcher,
                // which the next block then opens.
                IndexFolder = SearchCoreUtil.GetDefaultSearchIndexPath();
                IndexName = "Index_General" + Path.DirectorySeparatorChar;
            }


            // Resolved once per instance; DocumentToCatalogItem builds its icon paths from it.
            if (string.IsNullOrEmpty(_AgInstallFolder))
            {
                _AgInstallFolder = SearchCoreUtil.GetArcGISInstallDir();
            }

            // The previous collector goes first, so every return below, false included, leaves no
            // earlier hits to read.
            _collector = null;

            Query userQuery = null;

            bool bNumericQueryParsing = false;

            // The first text searched becomes the original text and stays across later searches
            // unless OriginalSearchText is set.
            if (string.IsNullOrEmpty(_OriginalSearchText))
                _OriginalSearchText = _CurrentSearchText;

            // create the searcher
            if (_luceneSearcher == null)
            {
                // A newly opened searcher makes the cached query and sort out of date, so both are
                // rebuilt below.
                _booleanQuery = null;
                _sort = null;

                // The general index lives at IndexFolder plus IndexName; the tools index is looked
                // for beside it and, when absent there, in the folder from
                // SearchCoreUtil.GetSystemToolIndexFolder.
                string arcgisIndexFullPath = Path.Combine(IndexFolder, IndexName);
                string toolsIndex = Path.Combine(IndexFolder, "Index_SystemTools" + Path.DirectorySeparatorChar);
                string defaultToolsIndex = SearchCoreUtil.GetSystemToolIndexFolder();

                try
                {
                    // if the arcgis full index exists, then search it along with the system tools index, else only search 
                    // the system tools index
                    if (System.IO.File.Exists(Path.Combine(arcgisIndexFullPath, "segments.gen")))
                    {
                        // A folder counts as holding an index when it contains segments.gen; with
                        // the general index present, both indexes are opened so one query covers
                        // them.
                        Lucene.Net.Store.Directory index = FSDirectory.GetDirectory(arcgisIndexFullPath, false);
                        Lucene.Net.Store.Directory index1 = null;
                        if (System.IO.File.Exists(Path.Combine(toolsIndex, "segments.gen")))
                        {
                            index1 = FSDirectory.GetDirectory(toolsIndex, false);
                        }
                        else
                        {
                            index1 = FSDirectory.GetDirectory(defaultToolsIndex, false);
                        }
                        // Both searchers are opened read-only.
                        IndexSearcher searcherIndex = new IndexSearcher(index1, true);
                        IndexSearcher searcherIndexFullPath = new IndexSearcher(index, true);
                        // The tools index comes first, so its documents take the lower combined
                        // IDs; IDs from QueryResultIDs are these combined IDs and Doc resolves
                        // them through the same MultiSearcher.
                        _luceneSearcher = new MultiSearcher(new Searchable[] { searcherIndex, searcherIndexFullPath });
                    }
                    else
                    {
                        Lucene.Net.Store.Directory index = null;

                        if (System.IO.File.Exists(Path.Combine(toolsIndex, "segments.gen")))
                        {
                            index = FSDirectory.GetDirectory(toolsIndex, false);
                        }
                        else
                        {
                            index = FSDirectory.GetDirectory(defaultToolsIndex, false);
                        }
                        // Without the general index only the tools index is searched.
                        _luceneSearcher = new IndexSearcher(index, true);
                    }
                }
                catch (Exception ex)
                {
                    // A failure opening either index is logged and reported as false, and
                    // _luceneSearcher stays null.
                    SearchCoreUtil.LogTraceException(ex.Message);
                    return false;
                }
            }

            // the sort order used to sort the search results
            if (_sort == null)
            {
                // An empty SortField sorts by relevance; otherwise the named field is ordered by
                // CustomComparatorSource, which receives the reverse flag and the sort extent.
                _sort = String.IsNullOrEmpty(SortField) ? Sort.RELEVANCE : new Sort(new SortField(SortField, new CustomComparatorSource(SortReverse, SortExtent), false));
            }

            // boolean query constructed using the different query clasues
            if (_booleanQuery == null)
            {
                // Rebuilding starts from the current search text, and each step below rewrites
                // _QueryText.
                _QueryText = _CurrentSearchText;

                try
                {
                    _booleanQuery = new BooleanQuery();

                    // create the query parser with the fields that are needed to be searched against
                    if (String.IsNullOrEmpty(_SearchOperator))
                        _SearchOperator = "AND";

                    _QueryText = SearchCoreUtil.FormulateNumericQuery(_QueryText);

                    // HYBRID searches SearchCoreUtil's hybrid field list; every other operator
                    // searches the AND/OR list.
                    string[] strArrayFields = _SearchOperator.Equals("HYBRID") ?
                        SearchCoreUtil.DEFAULT_SEARCH_FIELDS_HYBRID :
                        SearchCoreUtil.DEFAULT_SEARCH_FIELDS_OR_AND;

                    // bNumericQueryParsing comes out of GetLocaleBasedAnalyzer and turns on the
                    // wildcard removal and restoring below.
                    if (_Analyzer == null)
                    {
                        _Analyzer = SearchCoreUtil.GetLocaleBasedAnalyzer(out bNumericQueryParsing);
                    }
                    MultiFieldQueryParser queryParser = new MultiFieldQueryParser(strArrayFields, _Analyzer);

                    // Only AND, in any letter case, gives the AND operator; OR and HYBRID, for
                    // example, both give OR.
                    queryParser.SetDefaultOperator((_SearchOperator.ToUpper().Equals("AND")) ? QueryParser.AND_OPERATOR : QueryParser.OR_OPERATOR); //the boolean operator used for the search multiterm search
                    // Leading wildcards such as *road are accepted instead of raising a parse
                    // error.
                    queryParser.SetAllowLeadingWildcard(true);

                    // Synonyms are expanded only when a provider is set and the text contains the
                    // SynonymsPrefix resource string.
                    if (_Synonyms != null && (_QueryText.IndexOf(Properties.Resources.SynonymsPrefix) != -1))
                        _QueryText = _Synonyms.ExpandTermsWithSynonyms(_QueryText);

                    List<string> choppedTerms = null;
                    List<string> LeadingWCRemovedTerms = null;

                    // With the numeric flag set, wildcards are stripped before parsing and their
                    // terms recorded, so AddWilcard can restore them after the analyzer has run;
                    // the text is trimmed either way.
                    _QueryText = bNumericQueryParsing ?
                        RemoveWildcard(_QueryText.Trim(), out choppedTerms, out LeadingWCRemovedTerms) : _QueryText.Trim();

                    // Text that is blank after trimming compiles no user clause, leaving only
                    // spatial clauses, if any.
                    if (!String.IsNullOrEmpty(_QueryText))
                    {
                        // Text containing the platform directory separator is treated as a catalog
                        // path and URL-encoded before parsing.
                        if (_QueryText.Contains(Path.DirectorySeparatorChar.ToString()))
                        {
                            _QueryText = ProcessCatalogPath(_QueryText);
                        }

                        // construct the query to use for a search
                        userQuery = queryParser.Parse(_QueryText);
                        // The parsed query is turned back into text so the boost and wildcard
                        // steps can edit it as a string and parse it again.
                        string strUserQuery = userQuery.ToString();
                        if (String.IsNullOrEmpty(strUserQuery))
                        {
                            SearchCoreUtil.LogTraceException(Properties.Resources.Error + ": " + Properties.Resources.InternalParserReturnedNull + "\n");
                            return false;
                        }

                        // use parser w/ standard analyzer for ranking based upon rules
                        // boost algorithm - if not an advanced question and sort is by relevance, or a path is searched, then do:
                        MultiFieldQueryParser rankingQueryParser = new MultiFieldQueryParser(
                          strArrayFields, new StandardAnalyzer());
                        rankingQueryParser.SetDefaultOperator(QueryParser.OR_OPERATOR); //the boolean operator used for the search multiterm search
                        rankingQueryParser.SetAllowLeadingWildcard(true);

                        // Boosts apply to a plain search sorted by relevance, or whenever the
                        // original text contains a directory separator; && binds tighter than ||,
                        // so a path search is boosted even under a custom sort.
                        if (!IsAdvancedUser(_OriginalSearchText) && _sort == Lucene.Net.Search.Sort.RELEVANCE ||
                            _OriginalSearchText.IndexOf(Path.DirectorySeparatorChar) != -1)
                        {
                            // Every typekeywords: and type: term gets ^400, and a type: term
                            // matching the lowercased Tool resource plus a wildcard has that boost
                            // taken off again.
                            strUserQuery = BoostQuery(strUserQuery, "typekeywords:", "400", " ");
                            strUserQuery = BoostQuery(strUserQuery, "type:", "400", " ");
                            if (strUserQuery.IndexOf("type:" + Properties.Resources.Tool.ToLower() + "*^400") != -1)
                                strUserQuery = strUserQuery.Replace("type:" + Properties.Resources.Tool.ToLower() + "*^400", "type:" + Properties.Resources.Tool.ToLower() + "*");

                            // title: terms get ^1000 when the text limits results to the Tool type
                            // with an AND clause, otherwise ^10, and tags: terms get ^5;
                            // title:road tags:map becomes title:road^10 tags:map^5.
                            if (_QueryText.IndexOf("AND (type:" + Properties.Resources.Tool.ToLower() + "*)") != -1)
                                strUserQuery = BoostQuery(strUserQuery, "title:", "1000", " ");
                            else
                                strUserQuery = BoostQuery(strUserQuery, "title:", "10", " ");

                            strUserQuery = BoostQuery(strUserQuery, "tags:", "5", " ");

                            // Wildcards go back after boosting, so a chopped term turns
                            // title:road^10 into title:road*^10.
                            if (bNumericQueryParsing)
                                strUserQuery = AddWilcard(strUserQuery, choppedTerms, LeadingWCRemovedTerms);

                            // The edited text is parsed again with the StandardAnalyzer parser;
                            // its default OR applies only to terms left without + or - marks by
                            // the first parse.
                            userQuery = rankingQueryParser.Parse(strUserQuery);
                        }
                        else if (bNumericQueryParsing) // General Search numeric queries
                        {
                            // Without boosting, numeric-parsing text still has its wildcards
                            // restored and is reparsed the same way.
                            strUserQuery = AddWilcard(strUserQuery, choppedTerms, LeadingWCRemovedTerms);
                            userQuery = rankingQueryParser.Parse(strUserQuery);
                        }

                        // Without boosting or numeric parsing, userQuery remains the
                        // locale-analyzer parse, and _QueryText just records its text.
                        _QueryText = strUserQuery;
                    }
                }
                catch (Exception ex)
                {
                    // The method goes on after a parse error so a spatial filter can still form a
                    // query; userQuery is then null or holds the last parse that succeeded.
                    SearchCoreUtil.LogTraceException(Properties.Resources.Error + ": " + Properties.Resources.SyntaxError + "\n" + ex.Message);
                    // error - continue to check extent if it exists
                }

                if (userQuery != null)
                {
                    // Any text containing TO or to, a word such as tool included, triggers the
                    // conversion; only range queries are changed by it.
                    if (_QueryText.Contains("TO") || _QueryText.Contains("to"))
                    {
                        userQuery = TermQueryToNumericQuery(userQuery);
                    }
                    // The user clause is required, so the spatial and scale clauses below narrow
                    // its hits.
                    _booleanQuery.Add(userQuery, Occur.MUST);
                }

                BooleanQuery spatialQuery = null;
                // Scale clauses are considered only inside the envelope check, so UseScale has no
                // effect without a non-empty envelope.
                if (SpatialFilter != null && SpatialFilter.Envelope != null && !SpatialFilter.Envelope.IsEmpty)
                {
                    if ((spatialQuery = ConstructSpatialRelationQuery(SpatialFilter.Envelope, SpatialFilter.SpatialRelation)) != null)
                    {
                        _booleanQuery.Add(spatialQuery, Occur.MUST);
                    }
                    if (SpatialFilter.UseScale)
                    {
                        if ((spatialQuery = ConstructScaleQuery(SpatialFilter.MinScale, SpatialFilter.MaxScale)) != null)
                        {
                            _booleanQuery.Add(spatialQuery, Occur.MUST);
                        }
                    }
                }
                // QueryText reports this final string, spatial clauses included.
                _QueryText = "" + _booleanQuery;
            }

            // create the TopFieldCollector which is used to collect actual result hits after the search
            if ((_collector = TopFieldCollector.create(_sort, _luceneSearcher.MaxDoc(), false, false, false, true)) == null)
            {
                return false;
            }

            // The collector above keeps up to MaxDoc hits, so one run holds every document, and
            // fills no field values and tracks no scores. Only this successful path clears
            // _isDirty.
            _isDirty = false;
            return true;
        }

        /// <summary>
        /// Strips * wildcards from the text before analysis and records each affected term as
        /// analyzed, so AddWilcard can restore them after parsing. Both lists are null when nothing
        /// is stripped and both set otherwise. road* gives road with road in choppedTerms, *road
        /// gives road in LeadingWCRemovedTerms, and *road* gives road in both.
        /// </summary>
        private string RemoveWildcard(string searchText, out List<string> choppedTerms, out List<string> LeadingWCRemovedTerms)
        {
            // The match-all query *:* is left untouched.
            if (searchText.IndexOf("*:*") != -1)
            {
                choppedTerms = null;
                LeadingWCRemovedTerms = null;
                return searchText;
            }

            string wildCardString = "*";
            string strQuery = searchText;

            if (strQuery.IndexOf(wildCardString) == -1)
            {
                choppedTerms = null;
                LeadingWCRemovedTerms = null;
                return strQuery;
            }

            choppedTerms = new List<string>();
            LeadingWCRemovedTerms = new List<string>();

            bool bNumericQueryParsing = false;
            // A single-field parser with the locale analyzer turns each recorded term into
            // analyzed form, so AddWilcard's text match against the reparsed query can find it.
            Lucene.Net.Analysis.Analyzer sAnalyzer = SearchCoreUtil.GetLocaleBasedAnalyzer(out bNumericQueryParsing);
            QueryParser queryParser = new QueryParser("Title", sAnalyzer);
            queryParser.SetAllowLeadingWildcard(true);

            // Terms split on blanks and parentheses only, so a term keeps any field prefix or
            // operator attached to it.
            string[] searchTerms = strQuery.Split(new char[] { ' ', '(', ')' });
            for (int i = 0; i < searchTerms.Length; i++)
            {
                string term = searchTerms[i];

                int idx = searchTerms[i].IndexOf(wildCardString);
                string chopped = string.Empty;
                string leadingWCRemoveTerm = string.Empty;
                bool leadingWCRemove = false;

                // With a leading wildcard, idx moves to the next * in the term, or -1 when there
                // is none.
                if (idx == 0) // this means wildcard is the leading char which needs to be removed
                {
                    // reset and search for the where the second occurrence of wild card is located
                    idx = searchTerms[i].IndexOf(wildCardString, idx + 1);
                    leadingWCRemove = true;
                }

                bool chopTrailing = false;
                // idx above 0 means a wildcard after the first character; everything from it
                // onward is cut, so ro*d leaves ro in the text.
                if (idx > 0 && idx < searchTerms[i].Length) // this means there is a wildcard in the middle or at the end of a string
                {
                    chopTrailing = true;
                    chopped = searchTerms[i].Substring(0, idx);

                    // Chop wild card chars from trailing part of term
                    strQuery = strQuery.Replace(term, chopped);

                    // When the term also had a leading wildcard, term now names the text as
                    // rewritten, still starting with *, and the recorded copy drops that *.
                    if (leadingWCRemove)
                    {
                        term = term.Replace(term, chopped);
                        chopped = chopped.Remove(0, 1);
                    }

                    // Parsing as Title gives text like Title:road, and the part after the colon is
                    // the analyzed term.
                    chopped = queryParser.Parse(chopped).ToString().Split(new char[] { ':' })[1];
                }

                // The leading * is removed from whichever form is now in the text: the original
                // when nothing was cut, the cut form otherwise. string.Replace changes every
                // occurrence in the query.
                if (leadingWCRemove)
                {
                    if (!chopTrailing)
                    {
                        leadingWCRemoveTerm = searchTerms[i].Remove(0, 1);
                        strQuery = strQuery.Replace(searchTerms[i], leadingWCRemoveTerm);
                    }
                    else
                    {
                        leadingWCRemoveTerm = term.Remove(0, 1);
                        strQuery = strQuery.Replace(term, leadingWCRemoveTerm);
                    }
                    leadingWCRemoveTerm = queryParser.Parse(leadingWCRemoveTerm).ToString().Split(new char[] { ':' })[1];
                }

                // Each term goes into the list matching what was removed; a term stripped at both
                // ends goes into both.
                if (leadingWCRemove && chopTrailing)
                {
                    choppedTerms.Add(chopped);
                    LeadingWCRemovedTerms.Add(leadingWCRemoveTerm);
                }
                else if (chopTrailing)
                {
                    choppedTerms.Add(chopped);
                }
                else if (leadingWCRemove)
                {
                    LeadingWCRemovedTerms.Add(leadingWCRemoveTerm);
                }
            }

            return strQuery;
        }

        /// <summary>
        /// Puts the wildcards recorded by RemoveWildcard back into the reparsed text by matching
        /// :term after a field name: chopped terms get * appended, leading-removed terms get *
        /// prepended. With road in both lists, title:road becomes title:road* and then
        /// title:*road*. Both lists come from RemoveWildcard, which leaves them both null or both
        /// set.
        /// </summary>
        private string AddWilcard(string searchText, List<string> choppedTerms, List<string> LeadingWCRemovedTerms)
        {
            if (string.IsNullOrEmpty(searchText))
                return "";

            if (choppedTerms == null && LeadingWCRemovedTerms == null)
                return searchText;

            string wildCardString = "*";
            string fieldTerm = string.Empty;

            // Replace changes every field's copy of the term at once, so title:road tags:road
            // becomes title:road* tags:road*.
            foreach (string term in choppedTerms)
            {
                fieldTerm = ":" + term;
                if (searchText.Contains(fieldTerm))
                {
                    searchText = searchText.Replace(fieldTerm, fieldTerm + wildCardString);
                }
            }

            foreach (string term in LeadingWCRemovedTerms)
            {
                fieldTerm = ":" + term;
                if (searchText.Contains(fieldTerm))
                {
                    searchText = searchText.Replace(fieldTerm, ":" + wildCardString + term);
                }
            }

            return searchText;
        }

        /// <summary>
        /// Returns true when the text uses query syntax from the list below, which turns off
        /// ranking boosts in Initialize unless the text contains a path. The text must not be null.
        /// </summary>
        private bool IsAdvancedUser(string searchText)
        {
            // Searching using fieldname with ":" returns advanced
            // Searching using "^" to boost terms returns advanced
            // Searching using "~" for fuzzy search returns advanced
            // Searching using a fsolute file path "\" returns advanced
            // Searching using "[ ]" range query returns advanced
            // Searching using "{ }" range query returns advanced
            if (searchText.IndexOf(":") != -1 || searchText.IndexOf("^") != -1 || searchText.IndexOf("~") != -1 ||
               searchText.IndexOf("\\") != -1 || searchText.IndexOf("[") != -1 || searchText.IndexOf("]") != -1 ||
               searchText.IndexOf("{") != -1 || searchText.IndexOf("}") != -1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Inserts ^boostValue after every value of fieldName in the text. A plain value ends at
        /// the delimiter, a quoted one after its closing quote, and a value at the end is boosted
        /// at the end, or before a closing parenthesis that is the last character. title:road
        /// tags:map with title: and 10 becomes title:road^10 tags:map.
        /// </summary>
        private string BoostQuery(string strQuery, string fieldName, string boostValue, string delimeter)
        {
            int fieldPos = 0;
            string defDelimeter = delimeter;
            while (fieldPos <= strQuery.Length)
            {
                fieldPos = strQuery.IndexOf(fieldName, fieldPos);
                if (fieldPos == -1) break;
                // A value starting with a double quote switches the delimiter to the quote for
                // this match, and the search for its end starts after the opening quote.
                int ipos = ChangeDelimeterToDoubleQuote(strQuery, fieldPos);
                if (ipos != -1)
                {
                    delimeter = "\"";
                    fieldPos = ipos + 1;
                }
                // For a quote one is added so the boost lands after the closing quote: title:"big
                // road" becomes title:"big road"^10.
                int boostPos = strQuery.IndexOf(delimeter, fieldPos);
                if (delimeter.Equals("\""))
                    boostPos += 1;
                // When the first ) after the value is the last character, the value closes a
                // group, so +(title:road) becomes +(title:road^10).
                if (boostPos == -1 && fieldPos > -1 && (strQuery.IndexOf(")", fieldPos)) == strQuery.Length - 1)
                {
                    boostPos = strQuery.Length - 1;
                }
                else if (boostPos == -1 && fieldPos > -1)
                {
                    boostPos = strQuery.Length;
                }
                string fieldValue = "^" + boostValue;
                strQuery = strQuery.Insert(boostPos, fieldValue);
                // Searching resumes at the inserted boost, and the caller's delimiter is restored
                // for the next match.
                fieldPos = boostPos;
                delimeter = defDelimeter;
            }

            return strQuery;
        }

        /// <summary>
        /// Turns text range queries whose bounds both parse as doubles into NumericRangeQuery
        /// double ranges on the same field with the same inclusive flags, so [10 TO 20] compares as
        /// numbers. A BooleanQuery is rebuilt clause by clause, recursing into nested boolean
        /// queries. Types match exactly, so other query kinds and subclasses pass through
        /// unchanged.
        /// </summary>
        private Query TermQueryToNumericQuery(Query query)
        {
            if (query.GetType() == typeof(TermRangeQuery))
            {
                TermRangeQuery tQuery = (TermRangeQuery)query;
                string fName = tQuery.GetField();
                string strLowerRange = tQuery.GetLowerTerm();
                string strUpperRange = tQuery.GetUpperTerm();

                double dblLowerRange;
                double dblUpperRange;
                // Double.TryParse uses the current culture; if either bound fails to parse, the
                // term range is kept.
                if (System.Double.TryParse(strLowerRange, out dblLowerRange) && System.Double.TryParse(strUpperRange, out dblUpperRange))
                {
                    query = NumericRangeQuery.NewDoubleRange(fName, dblLowerRange, dblUpperRange, tQuery.IncludesLower(), tQuery.IncludesUpper());
                }
            }
            else if (query.GetType() == typeof(BooleanQuery))
            {
                BooleanQuery bQuery = (BooleanQuery)query;
                BooleanQuery bq = new BooleanQuery();
                IList clauses = bQuery.Clauses();

                for (int iClause = 0; iClause < clauses.Count; iClause++)
                {
                    BooleanClause clause = (BooleanClause)clauses[iClause];
                    Query cQuery = clause.GetQuery();

                    if (cQuery.GetType() == typeof(TermRangeQuery))
                    {
                        TermRangeQuery rQuery = (TermRangeQuery)cQuery;
                        string fName = rQuery.GetField();
                        string strLowerRange = rQuery.GetLowerTerm();
                        string strUpperRange = rQuery.GetUpperTerm();

                        double dblLowerRange;
                        double dblUpperRange;
                        if (System.Double.TryParse(strLowerRange, out dblLowerRange) && System.Double.TryParse(strUpperRange, out dblUpperRange))
                        {
                            Query newQuery = NumericRangeQuery.NewDoubleRange(fName, dblLowerRange, dblUpperRange, rQuery.IncludesLower(), rQuery.IncludesUpper());
                            // The clause object itself is updated and then added to the new query,
                            // so its Occur value carries over.
                            clause.SetQuery(newQuery);
                        }
                    }
                    else if (cQuery.GetType() == typeof(BooleanQuery))
                    {
                        cQuery = TermQueryToNumericQuery(cQuery);
                        clause.SetQuery(cQuery);
                    }
                    bq.Add(clause);
                }
                query = bq;
            }

            return query;
        }

        private bool IsKeyword(string token)
        {
            token = token.ToLower();
            string lowerToken = token;

            int tokenLength = token.Length;
            if (token.StartsWith("\""))
            {
                lowerToken = token.Substring(1, tokenLength - 2);
            }

            return _keywordsDictionary.ContainsKey(lowerToken);
        }

        /// <summary>
        /// ProcessCatalogPath processes the searchText which is containing a catalog path.
        /// We transformer the path into URL encode format and reset the search string:
        /// e.g. searchText is:
        /// (D:\ArcGIS\My_Work\My_Results\Limit.shp)
        /// It'll be converted into:
        /// (D%3a%5cArcGIS%5cMy_Work%5cMy_Results%5cLimit.shp)
        /// </summary>
        /// <param name="searchText"></param>
        /// <returns></returns>
        private string ProcessCatalogPath(string searchText)
        {
            // Works on the first parenthesized group only; the text needs a ( before a ),
            // otherwise Substring throws and Initialize's catch logs it. Anything from the first
            // AND onward is appended unchanged after the encoded path.
            string searchString = string.Empty;
            string pathTerm = string.Empty;
            string trailingText = string.Empty;
            string andClause = string.Empty;
            char delimiter = '"';
            int startIndex = -1;
            int endIndex = -1;

            // isolate the first parenthesized term
            startIndex = searchText.IndexOf("(");
            endIndex = searchText.IndexOf(")");
            string term = searchText.Substring(startIndex, endIndex - startIndex + 1);

            // everything from the first AND onwards is kept as it is
            startIndex = searchText.IndexOf("AND");
            if (startIndex != -1)
                andClause = searchText.Substring(startIndex, searchText.Length - startIndex);

            // a path enclosed in double quotes
            startIndex = term.IndexOf(delimiter);
            if (startIndex != -1)
            {
                endIndex = term.IndexOf(delimiter, startIndex + 1);
                if (endIndex == -1)
                    return searchString;

                // The slice starts one character before the opening quote and runs through the
                // closing one. The two Remove calls use term positions, which line up when the
                // quote follows the parenthesis: ("C:\a b") gives the path (C:\a b and trailing
                // text ). An unmatched quote returns an empty string.
                pathTerm = term.Substring(startIndex - 1, endIndex - startIndex + 2);
                // A quoted value whose first backslash is followed by a Lucene reserved character
                // other than ) is not taken as a path, and the unquoted handling below runs
                // instead.
                if (GetBackSlashIndex(pathTerm) != -1)
                {
                    trailingText = term.Substring(endIndex + 1, term.Length - endIndex - 1);
                    pathTerm = pathTerm.Remove(startIndex, 1);
                    pathTerm = pathTerm.Remove(endIndex - 1, 1);
                }
                else
                    pathTerm = string.Empty;
            }

            // an unquoted path ends at the first blank
            if (string.IsNullOrEmpty(pathTerm))
            {
                // An unquoted path runs from the group's start, opening parenthesis included, to
                // its first blank, and the rest of the group, closing parenthesis included,
                // becomes trailing text; without a blank the whole group is the path.
                delimiter = ' ';
                startIndex = term.IndexOf(delimiter);
                if (startIndex == -1)
                    startIndex = term.Length;
                else
                    trailingText = term.Substring(startIndex, term.Length - startIndex);
                pathTerm = term.Substring(0, startIndex);
            }

            // A backslash in the last or next-to-last place is dropped, so (C:\data\) becomes
            // (C:\data) before encoding.
            startIndex = GetLastBackSlashIndex(pathTerm);
            if (startIndex == pathTerm.Length - 1 || startIndex == pathTerm.Length - 2)
                pathTerm = pathTerm.Remove(startIndex, 1);

            // The trailing text loses its last backslash unless a Lucene reserved character other
            // than ) follows it.
            startIndex = GetLastBackSlashIndex(trailingText);
            if (startIndex != -1)
                trailingText = trailingText.Remove(startIndex, 1);

            // HttpUtility.UrlEncode writes : and \ as %3a and %5c and a blank as +, so the path
            // reaches the query parser as one term; parentheses pass through unencoded.
            pathTerm = HttpUtility.UrlEncode(pathTerm);
            searchString = pathTerm + trailingText + andClause;
            return searchString;
        }

        /// <summary>
        /// Returns the index of the first backslash, or -1 when the character after it is a Lucene
        /// reserved character other than ). The check is skipped, and the index returned, when the
        /// text holds a double quote followed by two backslashes or the backslash is the last
        /// character.
        /// </summary>
        private int GetBackSlashIndex(string str)
        {
            int slashIndex = str.IndexOf(@"\");
            if (slashIndex != -1 && slashIndex + 1 < str.Length)
            {
                //there could be several cases which make it not confusable,
                //first: search: "d:\\,e:\\": will be "...\\\\DN...", and keeped intact
                //second: search "d:\\-" :will be "...\\\\-..." click through, 
                //        - hypen will be taken out later
                //third: search: "d:\\ -e:\\": will be "...\\\\ -...", fine
                //fourth: search "d:\\ ~e:\\" or "d:\\DN  e:\\": 
                //        will be "...\\\\ ~..."  or "...\\\\DN  e:\\ which  lead to failure"
                if (str.IndexOf(@"""\\") != -1)
                    return slashIndex;

                string nextProcess = str.Substring(slashIndex + 1, 1);
                if (SearchCoreUtil.IsALuceneReservedWord(nextProcess) &&
                    !nextProcess.Equals(")"))
                {
                    return -1;
                }
            }
            return slashIndex;
        }

        /// <summary>
        /// Same test as GetBackSlashIndex on the last backslash, without the quoted-text exception;
        /// -1 also when there is no backslash.
        /// </summary>
        private int GetLastBackSlashIndex(string str)
        {
            int slashIndex = str.LastIndexOf(@"\");
            if (slashIndex != -1 && slashIndex + 1 < str.Length)
            {
                string nextProcess = str.Substring(slashIndex + 1, 1);
                if (SearchCoreUtil.IsALuceneReservedWord(nextProcess) &&
                    !nextProcess.Equals(")"))
                {
                    return -1;
                }
            }
            return slashIndex;
        }

        /// <summary>
        /// Finds the first colon at or after pos and returns the index of the following character
        /// when it is a double quote, else -1; BoostQuery uses this to spot quoted values.
        /// </summary>
        private int ChangeDelimeterToDoubleQuote(string strQuery, int pos)
        {
            int p = strQuery.IndexOf(":", pos);
            if (strQuery.Substring(p + 1, 1).StartsWith("\""))
                return p + 1;

            return -1;
        }

        /// <summary>
        /// Copies each stored field the document has into a new CatalogItem as a string; missing
        /// fields leave the property unset. Returns null when the install folder is unknown, since
        /// the fallback icon paths are built from it.
        /// </summary>
        private CatalogItem DocumentToCatalogItem(Document doc)
        {
            if (string.IsNullOrEmpty(_AgInstallFolder))
            {
                return null;
            }

            CatalogItem catItem = new CatalogItem();

            if (doc.GetField("guid") != null) catItem.Guid = doc.GetField("guid").StringValue();
            if (doc.GetField("catalogpath") != null) catItem.CatalogPath = doc.GetField("catalogpath").StringValue();

            // The name field is read only when the document has it.
            String catalogPath = doc.GetField("name") != null ? doc.GetField("name").StringValue() : null;
            if (doc.GetField("name") != null) catItem.Name = catalogPath;
            if (doc.GetField("title") != null) catItem.Title = doc.GetField("title").StringValue();
            if (doc.GetField("type") != null) catItem.Type = doc.GetField("type").StringValue();
            if (doc.GetField("typeinfo") != null) catItem.TypeInfo = doc.GetField("typeinfo").StringValue(); // returned indexed but unstored data
            if (doc.GetField("typekeywords") != null) catItem.TypeKeywords = doc.GetField("typekeywords").StringValue();
            if (doc.GetField("tags") != null) catItem.Tags = doc.GetField("tags").StringValue();
            if (doc.GetField("snippet") != null) catItem.Snippet = doc.GetField("snippet").StringValue();
            if (doc.GetField("accessinformation") != null) catItem.AccessInformation = doc.GetField("accessinformation").StringValue(); // returned indexed but unstored data
            if (doc.GetField("description") != null) catItem.Description = doc.GetField("description").StringValue();
            if (doc.GetField("datalastmodifiedtime") != null) catItem.Date = doc.GetField("datalastmodifiedtime").StringValue();
            if (doc.GetField("spatialreference") != null) catItem.SpatialReference = doc.GetField("spatialreference").StringValue();
            if (doc.GetField("extent") != null) catItem.Extent = doc.GetField("extent").StringValue();
            if (doc.GetField("owner") != null) catItem.Owner = doc.GetField("owner").StringValue();
            if (doc.GetField("avgrating") != null) catItem.AvgRating = doc.GetField("avgrating").StringValue();
            if (doc.GetField("numratings") != null) catItem.NumRatings = doc.GetField("numratings").StringValue();
            if (doc.GetField("numviews") != null) catItem.NumViews = doc.GetField("numviews").StringValue();

            // A stored thumbnail name resolves under the Thumbnails folder of IndexFolder. Without
            // one, container types get the empty-thumbnail icon and others the no-thumbnail icon
            // under the install folder, so the type field is needed to choose between them.
            if (doc.GetField("thumbnail") != null)
                catItem.Thumbnail = Path.Combine(Path.Combine(_IndexFolder, "Thumbnails" + Path.DirectorySeparatorChar), doc.GetField("thumbnail").StringValue());
            else if (SearchCoreUtil.IsContainerItem(catItem.Type.ToLower()))
                catItem.Thumbnail = Path.Combine(_AgInstallFolder + "\\SearchResources\\Icons\\", "EmptyThumbnail.png");
            else
                catItem.Thumbnail = Path.Combine(_AgInstallFolder + "\\SearchResources\\Icons\\", "NoThumbnail.png");


            if (doc.GetField("minscale") != null) catItem.MinScale = doc.GetField("minscale").StringValue();
            if (doc.GetField("maxscale") != null) catItem.MaxScale = doc.GetField("maxscale").StringValue();

            return catItem;
        }

        /// <summary>
        /// Matches items whose minscale or maxscale lies within the filter range inclusive, or
        /// whose minscale is at least 1 and below the filter minimum while maxscale is above the
        /// filter maximum. For 1000 to 50000, an item with minscale 20000 passes the first part,
        /// one with 500 and 100000 the second. Returns null only when both limits are NaN.
        /// </summary>
        private BooleanQuery ConstructScaleQuery(double filterMinScale, double filterMaxScale)
        {
            if (Double.IsNaN(filterMinScale) && Double.IsNaN(filterMaxScale))
                return null;

            BooleanQuery subQuery1 = new BooleanQuery();
            Query minScaleQuery1 = NumericRangeQuery.NewDoubleRange("minscale", filterMinScale, filterMaxScale, true, true);
            Query maxScaleQuery1 = NumericRangeQuery.NewDoubleRange("maxscale", filterMinScale, filterMaxScale, true, true);
            subQuery1.Add(minScaleQuery1, Occur.SHOULD);
            subQuery1.Add(maxScaleQuery1, Occur.SHOULD);

            BooleanQuery subQuery2 = new BooleanQuery();
            Query minScaleQuery2 = NumericRangeQuery.NewDoubleRange("minscale", 1, filterMinScale, true, false);
            Query maxScaleQuery2 = NumericRangeQuery.NewDoubleRange("maxscale", filterMaxScale, Double.MaxValue, false, true);
            subQuery2.Add(minScaleQuery2, Occur.MUST);
            subQuery2.Add(maxScaleQuery2, Occur.MUST);

            BooleanQuery query = new BooleanQuery();
            query.Add(subQuery1, Occur.SHOULD);
            query.Add(subQuery2, Occur.SHOULD);

            return query;
        }

        /// <summary>
        /// constructs a spatial query based on the search envelope and its relationship to the layer envelope
        /// </summary>
        /// <param name="envelope">user specified search envelope</param>
        /// <param name="searchRelation">spatial relation of the search envelope with respect to the layer envelope for a match</param>
        /// <returns>An instance of a lucene Boolean Query. May be null</returns>
        private BooleanQuery ConstructSpatialRelationQuery(IEnvelope envelope, SearchSpatialRelation searchRelation)
        {
            // Builds range clauses on the minx, miny, maxx and maxy fields expressing the chosen
            // relation between each item's extent and the search box; returns null only for a null
            // envelope, and a relation without a case gives a query with no clauses.
            if (envelope == null)
                return null;

            // use projection to WGS_84 for geographic search if necessary
            IGeographicCoordinateSystem wgs84CoordSys = new SpatialReferenceEnvironment().CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
            // Project changes the envelope object itself, so the caller's SpatialFilter.Envelope
            // is left in WGS 1984 coordinates, and the box coordinates below are read in that
            // system.
            envelope.Project(wgs84CoordSys);

            double xmin = 0, ymin = 0, xmax = 0, ymax = 0;
            envelope.QueryCoords(out xmin, out ymin, out xmax, out ymax);

            // These serve as the open ends of one-sided ranges; Double.MinValue is the most
            // negative double, not the smallest positive one.
            double maxNeg = Double.MinValue;
            double maxPos = Double.MaxValue;

            BooleanQuery spatialRelationQuery = new BooleanQuery();

            switch (searchRelation)
            {
                case SearchSpatialRelation.esriSearchSpatialContains:
                    {// return results with layer envelope that is within the specified search envelope, 2 envelopes may intersect because of the way it is defined in SearchSpatialRelation enum
                        // Item inside the box: minx at least xmin, miny at least ymin, maxx at
                        // most xmax, maxy at most ymax. With box (0,0)-(10,10), item (2,2)-(5,5)
                        // matches and (-1,2)-(5,5) fails on minx.
                        Query minX = NumericRangeQuery.NewDoubleRange("minx", xmin, maxPos, true, false);
                        Query minY = NumericRangeQuery.NewDoubleRange("miny", ymin, maxPos, true, false);
                        Query maxX = NumericRangeQuery.NewDoubleRange("maxx", maxNeg, xmax, false, true);
                        Query maxY = NumericRangeQuery.NewDoubleRange("maxy", maxNeg, ymax, false, true);

                        spatialRelationQuery.Add(minX, Occur.MUST);
                        spatialRelationQuery.Add(minY, Occur.MUST);
                        spatialRelationQuery.Add(maxX, Occur.MUST);
                        spatialRelationQuery.Add(maxY, Occur.MUST);
                    }
                    break;
                case SearchSpatialRelation.esriSearchSpatialDisjoint:
                    {
                        BooleanQuery subQuery = new BooleanQuery();

                        // Disjoint: excludes layers whose extent overlaps the box on both the x and
                        // y axes, touching edges included.
                        Query minX = NumericRangeQuery.NewDoubleRange("minx", maxNeg, xmax, true, true);
                        Query maxX = NumericRangeQuery.NewDoubleRange("maxx", xmin, maxPos, true, true);
                        Query minY = NumericRangeQuery.NewDoubleRange("miny", maxNeg, ymax, true, true);
                        Query maxY = NumericRangeQuery.NewDoubleRange("maxy", ymin, maxPos, true, true);

                        subQuery.Add(minX, Occur.MUST);
                        subQuery.Add(maxX, Occur.MUST);
                        subQuery.Add(minY, Occur.MUST);
                        subQuery.Add(maxY, Occur.MUST);

                        // A Lucene BooleanQuery holding only a MUST_NOT clause matches nothing, so
                        // MatchAllDocsQuery supplies the documents to subtract from. With box
                        // (0,0)-(10,10), item (11,0)-(12,5) has minx above xmax and is kept, while
                        // (10,0)-(12,5) touches the edge and is excluded.
                        BooleanQuery boolNOTQuery = new BooleanQuery();
                        boolNOTQuery.Add(new MatchAllDocsQuery(), Occur.SHOULD);
                        boolNOTQuery.Add(subQuery, Occur.MUST_NOT);

                        spatialRelationQuery.Add(boolNOTQuery, Occur.MUST);
                    }
                    break;
                case SearchSpatialRelation.esriSearchSpatialEqual:
                    {
                        // Every coordinate must equal the box's exactly, compared as doubles.
                        Query minX = NumericRangeQuery.NewDoubleRange("minx", xmin, xmin, true, true);
                        Query minY = NumericRangeQuery.NewDoubleRange("miny", ymin, ymin, true, true);
                        Query maxX = NumericRangeQuery.NewDoubleRange("maxx", xmax, xmax, true, true);
                        Query maxY = NumericRangeQuery.NewDoubleRange("maxy", ymax, ymax, true, true);

                        spatialRelationQuery.Add(minX, Occur.MUST);
                        spatialRelationQuery.Add(minY, Occur.MUST);
                        spatialRelationQuery.Add(maxX, Occur.MUST);
                        spatialRelationQuery.Add(maxY, Occur.MUST);
                    }
                    break;
                case SearchSpatialRelation.esriSearchSpatialIntersects:
                    {
                        // On each axis the item overlaps when its min or max falls inside the
                        // box's span, or when it starts at or before the box and ends at or after
                        // it; both axes must overlap. With box x from 0 to 10, items 5 to 20, -5
                        // to 3 and -5 to 20 pass on x, and 11 to 20 does not.
                        BooleanQuery xAxisQuery = new BooleanQuery();
                        Query lMinX = NumericRangeQuery.NewDoubleRange("minx", xmin, xmax, true, true);
                        Query lMaxX = NumericRangeQuery.NewDoubleRange("maxx", xmin, xmax, true, true);
                        xAxisQuery.Add(lMinX, Occur.SHOULD);
                        xAxisQuery.Add(lMaxX, Occur.SHOULD);

                        Query wMinX = NumericRangeQuery.NewDoubleRange("minx", maxNeg, xmin, false, true);
                        Query wMaxX = NumericRangeQuery.NewDoubleRange("maxx", xmax, maxPos, true, false);

                        BooleanQuery xSubQuery = new BooleanQuery();
                        xSubQuery.Add(wMinX, Occur.MUST);
                        xSubQuery.Add(wMaxX, Occur.MUST);

                        xAxisQuery.Add(xSubQuery, Occur.SHOULD);

                        BooleanQuery yAxisQuery = new BooleanQuery();
                        Query lMinY = NumericRangeQuery.NewDoubleRange("miny", ymin, ymax, true, true);
                        Query lMaxY = NumericRangeQuery.NewDoubleRange("maxy", ymin, ymax, true, true);
                        yAxisQuery.Add(lMinY, Occur.SHOULD);
                        yAxisQuery.Add(lMaxY, Occur.SHOULD);

                        Query wMinY = NumericRangeQuery.NewDoubleRange("miny", maxNeg, ymin, false, true);
                        Query wMaxY = NumericRangeQuery.NewDoubleRange("maxy", ymax, maxPos, true, false);

                        BooleanQuery ySubQuery = new BooleanQuery();
                        ySubQuery.Add(wMinY, Occur.MUST);
                        ySubQuery.Add(wMaxY, Occur.MUST);

                        yAxisQuery.Add(ySubQuery, Occur.SHOULD);

                        spatialRelationQuery.Add(xAxisQuery, Occur.MUST);
                        spatialRelationQuery.Add(yAxisQuery, Occur.MUST);
                    }
                    break;
                case SearchSpatialRelation.esriSearchSpatialWithin:
                    {// return results with layer envelope that contains, or is equal to, the specified search envelope
                        // Item contains the box: minx at most xmin, miny at most ymin, maxx at
                        // least xmax, maxy at least ymax, inclusive on the box side.
                        Query minX = NumericRangeQuery.NewDoubleRange("minx", maxNeg, xmin, false, true);
                        Query minY = NumericRangeQuery.NewDoubleRange("miny", maxNeg, ymin, false, true);
                        Query maxX = NumericRangeQuery.NewDoubleRange("maxx", xmax, maxPos, true, false);
                        Query maxY = NumericRangeQuery.NewDoubleRange("maxy", ymax, maxPos, true, false);

                        spatialRelationQuery.Add(minX, Occur.MUST);
                        spatialRelationQuery.Add(minY, Occur.MUST);
                        spatialRelationQuery.Add(maxX, Occur.MUST);
                        spatialRelationQuery.Add(maxY, Occur.MUST);
                    }
                    break;
                default:
                    break;
            }
            return spatialRelationQuery;
        }
    }
}
