/*
 * Runs keyword searches over Lucene catalog indexes and turns the hits into CatalogItem objects. A
 * caller sets properties such as IndexFolder, IndexName, SearchOperator, SpatialFilter and
 * ExactFieldValues, then calls one of the search overloads, and every overload passes its
 * arguments to InternalSearch. That method opens one or two indexes and parses the text with a
 * locale analyzer. It can strip wildcards and restore them later, and it rewrites the parsed query
 * string to add field boosts and parses it again. It then adds spatial and scale clauses, runs the
 * search and maps each hit. Sort settings and the last query text are kept in fields, so they
 * persist across calls on the same instance.
 */
using ESRI.ArcGIS.Geometry;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Store;

using System;
using System.Collections;
using System.Collections.Generic;

namespace ESRI.ArcGIS.SearchCore
{
    // ArcGIS Desktop Mods
    public class Searcher : ISearcher
    {   
        /// <summary>
        /// Only the sorting SimpleSearch overload sets this flag and _sortField, but every later
        /// search on the same instance reads them, so a sort chosen once stays in effect.
        /// </summary>
        private bool _bReverse;
        private ISearchSpatialFilter _spatialFilter;
        private bool _bExactSearch;
        /// <summary>
        /// When this is non-null and non-empty, SearchCoreUtil.GetExactResultsOnly filters the
        /// results after Lucene returns them. The hit count that gets logged is the count before
        /// this filtering.
        /// </summary>
        private Dictionary<string, object[]> _exactFieldValues;

        private string _indexFolder = string.Empty;
        private string _sysIndexFolder = string.Empty;
        private string _indexName = string.Empty;
        /// <summary>
        /// Chooses the parser's default operator and the default field list. "AND" gives an AND
        /// parser, any other value (including "HYBRID") gives OR, and an empty value is reset to
        /// "AND" when a search runs.
        /// </summary>
        private string _searchOperator = "AND";
        /// <summary>
        /// Holds the printed form of the combined query from the most recent search that got past
        /// index opening.
        /// </summary>
        private string _queryText = string.Empty;
        /// <summary>
        /// Raw user text before any rewriting, read by the boost decision and the catalog path
        /// test. It defaults to empty, and IsAdvancedUser returns false for empty text, so boosting
        /// applies when callers never set it.
        /// </summary>
        private string _originalSearchText = string.Empty;
        private string _sortField = string.Empty;

        /// <summary>
        /// Lookup table read by IsKeyword; the constructor replaces this initial empty dictionary
        /// with the one built by SearchCoreUtil.
        /// </summary>
        private Dictionary<string, int> _keywordsDictionary = new Dictionary<string, int>();

        public Searcher()
        {
            _keywordsDictionary = SearchCoreUtil.InitKeywordsDictionary();

            // Lucene 2.3 uses SecureRandom, which is prevented in FIPS 140 mode.
            SearchCoreUtil.SetLuceneCryptographyFIPSCompliant();
        }

        #region ISearcher interface

        public string IndexFolder
        {
            get { return _indexFolder; }
            set { _indexFolder = value; }
        }

        public string IndexName
        {
            get { return _indexName; }
            set { _indexName = value; }
        }

        public string SearchOperator
        {
            get { return _searchOperator; }
            set { _searchOperator = value; }
        }

        /// <summary>
        /// Write-only. It must be set before the search call for the boost decision to see the
        /// user's text.
        /// </summary>
        public string OriginalSearchText
        {
            set { _originalSearchText = value; }
        }

        /// <summary>
        /// Read after a search to see the query Lucene actually ran, including spatial and scale
        /// clauses.
        /// </summary>
        public string QueryText
        {
            get { return _queryText; }
        }

        public bool ExactSearch
        {
            get { return _bExactSearch; }
            set { _bExactSearch = value; }
        }

        public Dictionary<string, object[]> ExactFieldValues
        {
            get { return _exactFieldValues; }
            set { _exactFieldValues = value; }
        }

        public ISearchSpatialFilter SpatialFilter
        {
            get { return _spatialFilter; }
            set { _spatialFilter = value; }
        }

        /// <summary>
        /// The overloads differ only in the arguments they pass to InternalSearch. Those without an
        /// out parameter discard the Hits object.
        /// </summary>
        public ArrayList SimpleSearch(string searchText)
        {
            Hits hits;
            return InternalSearch(searchText, null, null, out hits, null);
        }

        public ArrayList SimpleSearch(string searchText, out Hits hits)
        {
            return InternalSearch(searchText, null, null, out hits, null);
        }

        /// <summary>
        /// Synonym expansion happens only when searchText contains the synonyms prefix from the
        /// resources; otherwise this behaves like the plain overload.
        /// </summary>
        public ArrayList SimpleSearch2(string searchText, SearchSynonyms searchSynonyms)
        {
            Hits hits;
            return InternalSearch(searchText, null, null, out hits, searchSynonyms);
        }

        /// <summary>
        /// Stores the sort settings in fields before searching. Nothing clears them afterwards, so
        /// later plain searches keep this sort.
        /// </summary>
        public ArrayList SimpleSearch(string searchText, string sortField, bool reverse)
        {
            _sortField = sortField;
            _bReverse = reverse;
            Hits hits;
            return InternalSearch(searchText, null, null, out hits, null);
        }

        /// <summary>
        /// Parses against the single given field with the caller's analyzer. A null analyzer makes
        /// InternalSearch fall back to the locale analyzer, and only in that case are wildcards
        /// stripped and restored.
        /// </summary>
        public ArrayList FieldSearch(string fieldName, string searchText, Analyzer analyzer)
        {
            Hits hits;
            return InternalSearch(searchText, fieldName, analyzer, out hits, null);
        }

        public ArrayList FieldSearch(string fieldName, string searchText, Analyzer analyzer, out Hits hits)
        {
            return InternalSearch(searchText, fieldName, analyzer, out hits, null);
        }

        #endregion

        /// <summary>
        /// Returns an empty list and null hits if opening the indexes fails or if the parsed query
        /// prints as empty. A parse exception is only logged: the search still runs with whatever
        /// spatial and scale clauses exist.
        /// </summary>
        private ArrayList InternalSearch(string searchText, string field, Analyzer analyzer, out Hits hits, SearchSynonyms searchSynonyms)
        {
            Query query = null;
            bool bIsUsingWildcard = false;

            // Read the default install index + Geodatabase indexer update index, and combine them.
            string defaultIndexPath = _indexFolder + _indexName;
            // Paths are built by plain concatenation, with "segments.gen" appended, so IndexFolder
            // and IndexName are expected to end with a backslash.
            string systemToolIndexPath = _indexFolder + "Index_SystemTools\\";
            string installIndexPath = SearchCoreUtil.GetSystemToolIndexFolder();

            IndexSearcher searcher = null;
            MultiSearcher multiSearcher = null;

            try
            {
                // A segments.gen file marks an existing index. If a default index exists, it is
                // searched together with a system tool index through a MultiSearcher; otherwise
                // the system tool index is searched alone.
                if (System.IO.File.Exists(defaultIndexPath + "segments.gen"))
                {
                    Lucene.Net.Store.FSDirectory fsDefaultIndexDir = Lucene.Net.Store.FSDirectory.GetDirectory(defaultIndexPath, false);

                    IndexSearcher sysSearcher;
                    // The system tool index under IndexFolder takes precedence over the copy in
                    // the install folder.
                    if (System.IO.File.Exists(systemToolIndexPath + "segments.gen"))
                        sysSearcher = new IndexSearcher(Lucene.Net.Store.FSDirectory.GetDirectory(systemToolIndexPath, false));
                    else
                        sysSearcher = new IndexSearcher(Lucene.Net.Store.FSDirectory.GetDirectory(installIndexPath, false));

                    IndexSearcher defaultSearcher = new IndexSearcher(fsDefaultIndexDir);

                    multiSearcher = new MultiSearcher(new Searchable[] { sysSearcher, defaultSearcher });
                }
                else
                {
                    Lucene.Net.Store.Directory indexDir;
                    if (System.IO.File.Exists(systemToolIndexPath + "segments.gen"))
                        indexDir = Lucene.Net.Store.FSDirectory.GetDirectory(systemToolIndexPath, false);
                    else
                        indexDir = Lucene.Net.Store.FSDirectory.GetDirectory(installIndexPath, false);

                    searcher = new IndexSearcher(indexDir);
                }

                // get the index specific analyzer
                if (analyzer == null)
                    analyzer = SearchCoreUtil.GetLocaleBasedAnalyzer(out bIsUsingWildcard);
            }
            catch (Exception ex)
            {
                // Any exception while opening indexes or creating the analyzer ends the search
                // here with an empty result; no searcher is used past this point.
                SearchCoreUtil.LogTraceException(ex.Message);
                hits = null;
                return new ArrayList();
            }

            // Sorts on the indexed string value of _sortField, descending when _bReverse is set. A
            // null Sort leaves results in relevance order.
            Sort sortFilter = null;
            if (!string.IsNullOrEmpty(_sortField))
                sortFilter = new Sort(new SortField(_sortField, SortField.STRING, _bReverse));

            try
            {
                if (string.IsNullOrEmpty(SearchOperator))
                    SearchOperator = "AND";

                // With no explicit field, the default field list depends on whether the operator
                // is "HYBRID"; with one, only that field is searched.
                string[] searchFields = null;
                if (string.IsNullOrEmpty(field))
                    searchFields = SearchOperator.Equals("HYBRID") ? SearchCoreUtil.DEFAULT_SEARCH_FIELDS_HYBRID : SearchCoreUtil.DEFAULT_SEARCH_FIELDS_OR_AND;
                else
                {
                    searchFields = new string[1];
                    searchFields[0] = field;
                }

                MultiFieldQueryParser parser = new MultiFieldQueryParser(searchFields, analyzer);
                parser.SetDefaultOperator(SearchOperator.Equals("AND") ? QueryParser.AND_OPERATOR : QueryParser.OR_OPERATOR);
                // Leading wildcards must be allowed, because AddWilcard can produce terms such as
                // ":*buf" that the second parser reads.
                parser.SetAllowLeadingWildcard(true);

                /////////////////////////////////
                // if searching synonyms
                //
                if (searchSynonyms != null && searchText.IndexOf(Properties.Resources.SynonymsPrefix) != -1)
                    searchText = searchSynonyms.ExpandTermsWithSynonyms(searchText);
                //
                /////////////////////////////////

                List<string> choppedTerms = null;
                List<string> leadingWCRemovedTerms = null;
                // Wildcards are stripped only when the locale analyzer reports wildcard handling.
                // The removed positions are recorded in the two lists so that AddWilcard can put
                // them back on the analyzed terms.
                searchText = bIsUsingWildcard ? RemoveWildcard(searchText.Trim(), out choppedTerms, out leadingWCRemovedTerms) : searchText.Trim();

                // Text that is empty after trimming skips parsing entirely. query stays null, and
                // only spatial or scale clauses can remain.
                if (!string.IsNullOrEmpty(searchText))
                {
                    // handle backslash
                    if (searchText.Contains(@"\"))
                        searchText = ProcessCatalogPath(searchText);
                    // The parsed query is printed in field:term form, and the boosting below edits
                    // that text rather than the Query object.
                    query = parser.Parse(searchText);
                    string queryString = query.ToString();

                    // handle empty string
                    if (string.IsNullOrEmpty(queryString))
                    {
                        // An empty printed query means the parser produced nothing usable, so the
                        // search stops with no results.
                        SearchCoreUtil.LogTraceException(Properties.Resources.Error + ": " + Properties.Resources.InternalParserReturnedNull + "\n");
                        hits = null;
                        return new ArrayList();
                    }

                    // A second parser with StandardAnalyzer and the OR operator reads the edited
                    // string back, so the boosts and restored wildcards written into the text
                    // become part of the Query.
                    MultiFieldQueryParser boostNoParseParser = new MultiFieldQueryParser(searchFields, new StandardAnalyzer());
                    boostNoParseParser.SetDefaultOperator(QueryParser.OR_OPERATOR);
                    boostNoParseParser.SetAllowLeadingWildcard(true);

                    // Boosts are added for plain text searched without a sort, and for any input
                    // containing a backslash. Advanced syntax or a sort skips the boosting and
                    // keeps the first parse.
                    if ((!IsAdvancedUser(_originalSearchText) && sortFilter == null) //Searching with filter ignore boost 
                        || (_originalSearchText.IndexOf(@"\") != -1)) // deal with catalogpath
                    {
                        // BoostQuery appends "^value" after each occurrence of the field. For
                        // example, "title:buffer tags:buffer" becomes "title:buffer^10
                        // tags:buffer^5" after the title and tags steps below.
                        queryString = BoostQuery(queryString, "typekeywords:", "400", ")");
                        queryString = BoostQuery(queryString, "type:", "400", " ");

                        // A tool type written as a prefix term loses the ^400 it was just given,
                        // so only other type terms keep that boost.
                        if (queryString.IndexOf("type:" + Properties.Resources.Tool.ToLower() + "*^400") != -1)
                            queryString = queryString.Replace("type:" + Properties.Resources.Tool.ToLower() + "*^400", "type:" + Properties.Resources.Tool.ToLower() + "*");

                        // When the text is restricted to tool types, title matches get 1000
                        // instead of 10.
                        if (searchText.IndexOf("AND (type:" + Properties.Resources.Tool.ToLower() + "*)") != -1) // Search in Toolboxes
                            queryString = BoostQuery(queryString, "title:", "1000", " ");
                        else
                            queryString = BoostQuery(queryString, "title:", "10", " ");

                        queryString = BoostQuery(queryString, "tags:", "5", " ");

                        if (bIsUsingWildcard)
                        {
                            // AddWilcard searches for ":term", so the wildcard lands directly
                            // after the colon-term pair even when a boost suffix follows it.
                            queryString = AddWilcard(queryString, choppedTerms, leadingWCRemovedTerms);
                        }
                        query = boostNoParseParser.Parse(queryString);
                    }
                    else if (bIsUsingWildcard)
                    {
                        // Without boosting, the query is still parsed again when wildcards were
                        // stripped. Otherwise the first parse is used unchanged.
                        queryString = AddWilcard(queryString, choppedTerms, leadingWCRemovedTerms);
                        query = boostNoParseParser.Parse(queryString);
                    }

                    _queryText = queryString;
                }
            }
            catch (Exception ex)
            {
                // After a syntax error, query may be null, which leaves the combined query without
                // a text clause.
                SearchCoreUtil.LogTraceException(Properties.Resources.Error + ": " + Properties.Resources.SyntaxError + "\n" + ex.Message);
            }

            // Each part is added as MUST, so a document must satisfy text, spatial and scale
            // conditions together. A BooleanQuery with no clauses matches nothing.
            BooleanQuery wholeQuery = new BooleanQuery();
            if (query != null)
                wholeQuery.Add(query, BooleanClause.Occur.MUST);

            // Spatial clauses are added only when the filter has a non-null, non-empty envelope.
            if (_spatialFilter != null && _spatialFilter.Envelope != null && !_spatialFilter.Envelope.IsEmpty)
            {
                IEnvelope envelope = _spatialFilter.Envelope;
                SearchSpatialRelation searchRelation = _spatialFilter.SpatialRelation;
                BooleanQuery spatialRelationQuery = ConstructSpatialRelationQuery(envelope, searchRelation);

                if (spatialRelationQuery != null)
                    wholeQuery.Add(spatialRelationQuery, BooleanClause.Occur.MUST);

                // The scale clause is added only inside this block, so UseScale has no effect
                // without a usable envelope.
                if (_spatialFilter.UseScale)
                {
                    BooleanQuery scaleBooleanQuery = ConstructScaleQuery(_spatialFilter.MinScale, _spatialFilter.MaxScale);

                    if (scaleBooleanQuery != null)
                        wholeQuery.Add(scaleBooleanQuery, BooleanClause.Occur.MUST);
                }
            }

            // Replaces the text stored during boosting with the full combined query.
            _queryText = wholeQuery.ToString();
            hits = null;

            try
            {
                if (multiSearcher != null)
                    hits = wholeQuery != null ? multiSearcher.Search(wholeQuery, sortFilter) : null;
                else
                    hits = wholeQuery != null ? searcher.Search(wholeQuery, sortFilter) : null;
            }
            catch (System.Exception ex)
            {
                // A search exception is logged and leaves hits null, which later yields an empty
                // result list.
                SearchCoreUtil.LogTraceException("IndexSearcher.Search returned: " + ex.Message);
            }
            long iLength = hits != null ? hits.Length() : 0;
            SearchCoreUtil.LogTraceException("Found " + iLength.ToString() + " document(s), Query: '" + searchText + "'");

            // Conversion must happen before Close below, because Hits fetches stored documents
            // through its searcher.
            ArrayList searchResults = Hits2ArrayList(hits);
            if (_exactFieldValues != null && _exactFieldValues.Count > 0)
                searchResults = SearchCoreUtil.GetExactResultsOnly(searchResults, _exactFieldValues);

            if (multiSearcher != null)
                multiSearcher.Close();
            else
                searcher.Close();

            return searchResults;
        }

        /// <summary>
        /// Strips "*" from terms so that the locale analyzer sees bare words, and records the
        /// analyzed words. A trailing-wildcard term goes into choppedTerms and a leading one into
        /// LeadingWCRemovedTerms. For example, "buf*" becomes "buf" with choppedTerms ["buf"], and
        /// "*buf" becomes "buf" with LeadingWCRemovedTerms ["buf"].
        /// </summary>
        private string RemoveWildcard(string searchText, out List<string> choppedTerms, out List<string> LeadingWCRemovedTerms)
        {
            // The match-all query "*:*" is returned untouched with both lists null.
            if (searchText.IndexOf("*:*") != -1)
            {
                choppedTerms = null;
                LeadingWCRemovedTerms = null;
                return searchText;
            }

            string strWildcard = "*";
            string strRead = searchText;

            if (strRead.IndexOf(strWildcard) == -1)
            {
                // With no wildcard at all, both lists are null, which tells AddWilcard to do
                // nothing.
                choppedTerms = null;
                LeadingWCRemovedTerms = null;
                return strRead;
            }

            choppedTerms = new List<string>();
            LeadingWCRemovedTerms = new List<string>();

            bool bIsUsingWildcard = false;
            // This parser uses the field "Title" only to run a bare term through the analyzer.
            // Splitting its output on ':' and taking element 1 drops the "Title:" prefix.
            Analyzer analyzer = SearchCoreUtil.GetLocaleBasedAnalyzer(out bIsUsingWildcard);
            QueryParser queryParser = new QueryParser("Title", analyzer);
            queryParser.SetAllowLeadingWildcard(true);

            // Splitting on spaces and parentheses keeps field-qualified tokens such as
            // "title:buf*" whole.
            string[] splittedTerms = strRead.Split(new char[] { ' ', '(', ')' });

            for (int i = 0; i < splittedTerms.Length; i++)
            {
                string origTerm = splittedTerms[i];

                int wcPos = splittedTerms[i].IndexOf(strWildcard);
                string choppedTerm = string.Empty;
                string leadingWCRemoted = string.Empty;
                bool bIsLeadingWildcard = false;

                // For a leading "*", the next "*" in the token decides whether the term is also
                // cut at the end.
                if (wcPos == 0) // found leading wildcard
                {
                    wcPos = splittedTerms[i].IndexOf(strWildcard, wcPos + 1);
                    bIsLeadingWildcard = true;
                }

                bool bIsChoppedTerm = false;
                // Everything before the wildcard is kept. For "clip*", wcPos is 4 and the chopped
                // term is "clip"; every occurrence of the token in strRead is replaced.
                if (wcPos > 0 && wcPos < splittedTerms[i].Length)
                {
                    bIsChoppedTerm = true;

                    choppedTerm = splittedTerms[i].Substring(0, wcPos);
                    strRead = strRead.Replace(origTerm, choppedTerm);

                    if (bIsLeadingWildcard)
                    {
                        // origTerm becomes the chopped form, such as "*buf", so that the
                        // leading-wildcard step below finds it in strRead now that the trailing
                        // "*" is gone.
                        origTerm = origTerm.Replace(origTerm, choppedTerm);
                        choppedTerm = choppedTerm.Remove(0, 1);
                    }

                    choppedTerm = queryParser.Parse(choppedTerm).ToString().Split(new char[] { ':' })[1];
                } // end of handling chopped Term

                if (bIsLeadingWildcard)
                {
                    if (!bIsChoppedTerm)
                    {
                        leadingWCRemoted = splittedTerms[i].Remove(0, 1);
                        strRead = strRead.Replace(splittedTerms[i], leadingWCRemoted);
                    }
                    else // both leading wc and chopped
                    {
                        leadingWCRemoted = origTerm.Remove(0, 1);
                        strRead = strRead.Replace(origTerm, leadingWCRemoted);
                    }

                    // The term without its leading "*" is analyzed the same way as chopped terms.
                    leadingWCRemoted = queryParser.Parse(leadingWCRemoted).ToString().Split(new char[] { ':' })[1];
                } // end of handling LeadingWildcard Term

                // "*buf*" goes through both branches: strRead ends with "buf", and both lists
                // receive "buf".
                if (bIsLeadingWildcard && bIsChoppedTerm)
                {
                    choppedTerms.Add(choppedTerm);
                    LeadingWCRemovedTerms.Add(leadingWCRemoted);
                }
                else if(bIsChoppedTerm)
                    choppedTerms.Add(choppedTerm);
                else if(bIsLeadingWildcard)
                    LeadingWCRemovedTerms.Add(leadingWCRemoted);
            }

            return strRead;
        }

        /// <summary>
        /// Restores wildcards on the analyzed query string. For "*buf*", the first loop turns
        /// ":buf" into ":buf*", and the second then turns that into ":*buf*".
        /// </summary>
        private string AddWilcard(string searchText, List<string> choppedTerms, List<string> LeadingWCRemovedTerms)
        {
            // Empty input gives an empty string. Both lists being null means RemoveWildcard found
            // no wildcard, so the text is returned as is.
            if (searchText == null || searchText == "")
                return "";
            
            // don't do anything, just skip wilddcard insert
            if (choppedTerms == null && LeadingWCRemovedTerms == null) 
                return searchText;

            string strWildcard = "*";
            string strText = string.Empty;
            // Replace affects every field that contains ":term", so the wildcard is restored in
            // each default field, not just one.
            foreach(string term in choppedTerms)
            {
                strText = ":" + term;
                if (searchText.Contains(strText))
                    searchText = searchText.Replace(strText, strText + strWildcard);
            }

            foreach(string term in LeadingWCRemovedTerms)
            {
                // The leading wildcard goes right after the colon, in front of the term.
                strText = ":" + term;
                if (searchText.Contains(strText))
                    searchText = searchText.Replace(strText, ":" + strWildcard + term);
            }

            return searchText;
        }

        /// <summary>
        /// Text containing field, boost, fuzzy, backslash or range syntax is treated as
        /// hand-written Lucene syntax and is left without automatic boosts.
        /// </summary>
        private bool IsAdvancedUser(string searchText)
        {
            if (searchText.IndexOf(":") != -1 ||
                searchText.IndexOf("^") != -1 ||
                searchText.IndexOf("~") != -1 ||
                // backlash used by arc, otherwise
                // will regard as escape semantics
                searchText.IndexOf(@"\") != -1 ||
                searchText.IndexOf("[") != -1 ||
                searchText.IndexOf("]") != -1 ||
                searchText.IndexOf("{") != -1 ||
                searchText.IndexOf("}") != -1)
                return true;

            return false;
        }

        /// <summary>
        /// Inserts "^boostValue" after each field occurrence: at the next delimiter, after the
        /// closing quote of a phrase, or at the end. Tracing "title:buffer tags:x" with "title:",
        /// "10" and " ": pos is 0, the space is at 12, and the result is "title:buffer^10 tags:x".
        /// </summary>
        private string BoostQuery(string strQuery, string fieldName, string boostValue, string delimeter)
        {
            int pos = 0;
            string strDelimeter = delimeter;
            while (pos <= strQuery.Length)
            {
                pos = strQuery.IndexOf(fieldName, pos);
                if (pos == -1)
                    break;

                int pos2 = ChangeDelimeterToDoubleQuote(strQuery, pos);
                if (pos2 != -1)
                {
                    delimeter = "\"";
                    pos = pos2 + 1;
                }

                int pos3 = strQuery.IndexOf(delimeter, pos);

                // Moves the insertion point past the closing quote, so the boost follows the whole
                // phrase.
                if (delimeter == "\"")
                    pos3++;

                // With no delimiter left, the boost goes before the final ")" if that is the
                // string's last character, otherwise at the very end.
                if (pos3 == -1 && pos > -1 && strQuery.IndexOf(")", pos) == strQuery.Length - 1)
                    pos3 = strQuery.Length - 1;
                else if (pos3 == -1 && pos > -1)
                    pos3 = strQuery.Length;

                string strInsertValue = "^" + boostValue;

                strQuery = strQuery.Insert(pos3, strInsertValue);
                // Scanning resumes at the insertion point, and the inserted "^value" does not
                // contain the field name, so each occurrence is boosted once.
                pos = pos3;

                delimeter = strDelimeter;
            }

            return strQuery;
        }

        /// <summary>
        /// Lowercases the token and, for a quoted token, drops the first and last characters before
        /// the lookup. For example, "\"AND\"" is looked up as "and".
        /// </summary>
        private bool IsKeyword(string token)
        {
            token = token.ToLower();

            string key = token;
            int len = token.Length;

            if (token.StartsWith("\""))
                key = token.Substring(1, len - 2);

            return _keywordsDictionary.ContainsKey(key);
        }

        //////////////////////////////////
        // apply catalogpath handling
        //
        private string ProcessCatalogPath(string searchText)
        {
            // Rebuilds text in which the first parenthesised group holds a catalog path. The path
            // part is URL-encoded; the text after it, and any "AND ..." tail of the search text,
            // are appended without encoding.
            string strQuery = string.Empty;
            string strCatalogPath = string.Empty;
            string strExtraPath = string.Empty;
            string strResidual = string.Empty;

            char delimiter = '"';
            int pos = -1;
            int pos1 = -1;

            // Only the text from the first "(" through the first ")" is examined.
            pos = searchText.IndexOf("(");
            pos1 = searchText.IndexOf(")");
            string strText = searchText.Substring(pos, pos1 - pos + 1);

            // Everything from the first "AND" onward is carried over unchanged as strResidual.
            pos = searchText.IndexOf("AND");
            if (pos != -1)
                strResidual = searchText.Substring(pos, searchText.Length - pos);

            pos = strText.IndexOf(delimiter);
            if (pos != -1)
            {
                pos1 = strText.IndexOf(delimiter, pos + 1);
                if (pos1 == -1) // don't handle it
                    return strQuery;

                // Tracing strText "(\"a\\b\")": pos is 1 and pos1 is 5, the path starts as
                // "(\"a\\b\"", the two removals give "(a\\b", and strExtraPath is ")".
                strCatalogPath = strText.Substring(pos - 1, pos1 - pos + 2);
                if (GetBackSlashIndex(strCatalogPath) != -1)
                {
                    strExtraPath = strText.Substring(pos1 + 1, strText.Length - pos1 - 1);
                    strCatalogPath = strCatalogPath.Remove(pos, 1);
                    strCatalogPath = strCatalogPath.Remove(pos1 - 1, 1);
                }
                else
                    strCatalogPath = string.Empty;
            } // end of handling double-quote 

            if (string.IsNullOrEmpty(strCatalogPath))
            {
                // Without a usable quoted path, the path runs up to the first space in the group,
                // and the rest becomes strExtraPath.
                delimiter = ' ';
                pos = strText.IndexOf(delimiter);
                if (pos == -1)
                    pos = strText.Length;
                else
                    strExtraPath = strText.Substring(pos, strText.Length - pos);

                strCatalogPath = strText.Substring(0, pos);
            } // end of handling space string

            pos = GetLastBackSlashIndex(strCatalogPath);
            // A backslash in the last or second-to-last position is removed from the path.
            if (pos == strCatalogPath.Length - 1 || pos == strCatalogPath.Length - 2)
                strCatalogPath = strCatalogPath.Remove(pos, 1);

            pos = GetLastBackSlashIndex(strExtraPath);
            if (pos != -1)
                strExtraPath = strExtraPath.Remove(pos, 1);

            // URL-encoding turns each backslash into a percent escape, so the parser no longer
            // reads it as an escape character.
            strCatalogPath = System.Web.HttpUtility.UrlEncode(strCatalogPath);
            strQuery = strCatalogPath + strExtraPath + strResidual;

            return strQuery;
        }

        /// <summary>
        /// Returns the first backslash's index, or -1 when the backslash escapes a Lucene reserved
        /// character other than ")". Input containing a quote followed by two backslashes always
        /// counts as a path.
        /// </summary>
        private int GetBackSlashIndex(string str)
        {
            int pos = str.IndexOf(@"\");
            if (pos != -1 && pos + 1 < str.Length)
            {
                if (str.IndexOf(@"""\\") != -1) // it's catalogpath
                    return pos;

                string strNext = str.Substring(pos + 1, 1);
                if (SearchCoreUtil.IsALuceneReservedWord(strNext) && !strNext.Equals(")"))
                    return -1;
            }

            return pos;
        }

        /// <summary>
        /// Same test as GetBackSlashIndex, applied to the last backslash and without the
        /// quoted-path shortcut.
        /// </summary>
        private int GetLastBackSlashIndex(string str)
        {
            int pos = str.LastIndexOf(@"\");
            if (pos != -1 && pos + 1 < str.Length)
            {
                string strNext = str.Substring(pos + 1, 1);
                if (SearchCoreUtil.IsALuceneReservedWord(strNext) && !strNext.Equals(")"))
                    return -1;
            }

            return pos;
        }

        /// <summary>
        /// Returns the index of the opening quote when the first ":" at or after pos is followed by
        /// a double quote, and -1 otherwise.
        /// </summary>
        private int ChangeDelimeterToDoubleQuote(string strQuery, int pos)
        {
            int nextPos = strQuery.IndexOf(":", pos);
            if (strQuery.Substring(nextPos + 1, 1).StartsWith("\""))
                return nextPos + 1;

            return -1;
        }
        // end of catalogpath handling


        private static ArrayList Hits2ArrayList(Hits hits)
        {
            // A null Hits, for example after a failed search, gives an empty list.
            ArrayList documentResults = new ArrayList();
            if (hits == null)
                return documentResults;

            // Stored thumbnail names are resolved against the default search index path under
            // "Thumbnails\\".
            string OrigThumbnailPath = SearchCoreUtil.GetDefaultSearchIndexPath();

            // ArcGIS Desktop Mods
            string installDir = SearchCoreUtil.GetArcGISInstallDir();

            // Hits are read in rank (or sort) order. Each stored field is copied only if present,
            // so absent fields keep CatalogItem's defaults.
            for (int i = 0; i < hits.Length(); i++)
            {
                Document doc = hits.Doc(i);
                CatalogItem catalogItem = new CatalogItem();

                if (doc.GetField("guid") != null)
                    catalogItem.Guid = doc.GetField("guid").StringValue();

                if (doc.GetField("catalogpath") != null)
                    catalogItem.CatalogPath = doc.GetField("catalogpath").StringValue();

                string strName = doc.GetField("name") != null ? doc.GetField("name").StringValue() : null;
                if (doc.GetField("name") != null)
                    catalogItem.Name = strName;

                if (doc.GetField("title") != null)
                    catalogItem.Title = doc.GetField("title").StringValue();

                // handle item alias
                if (doc.GetField("type") != null)
                    catalogItem.Type = doc.GetField("type").StringValue();

                if (doc.GetField("typeinfo") != null)
                    catalogItem.TypeInfo = doc.GetField("typeinfo").StringValue();

                if (doc.GetField("typekeywords") != null)
                    catalogItem.TypeKeywords = doc.GetField("typekeywords").StringValue();

                if (doc.GetField("tags") != null)
                    catalogItem.Tags = doc.GetField("tags").StringValue();

                if (doc.GetField("snippet") != null)
                    catalogItem.Snippet = doc.GetField("snippet").StringValue();

                if (doc.GetField("accessinformation") != null)
                    catalogItem.AccessInformation = doc.GetField("accessinformation").StringValue();

                if (doc.GetField("description") != null)
                    catalogItem.Description = doc.GetField("description").StringValue();

                if (doc.GetField("datalastmodifiedtime") != null)
                    catalogItem.Date = doc.GetField("datalastmodifiedtime").StringValue();

                if (doc.GetField("spatialreference") != null)
                    catalogItem.SpatialReference = doc.GetField("spatialreference").StringValue();

                if (doc.GetField("extent") != null)
                    catalogItem.Extent = doc.GetField("extent").StringValue();

                if (doc.GetField("owner") != null)
                    catalogItem.Owner = doc.GetField("owner").StringValue();

                if (doc.GetField("avgrating") != null)
                    catalogItem.AvgRating = doc.GetField("avgrating").StringValue();

                if (doc.GetField("numratings") != null)
                    catalogItem.NumRatings = doc.GetField("numratings").StringValue();

                if (doc.GetField("numviews") != null)
                    catalogItem.NumViews = doc.GetField("numviews").StringValue();

                // ArcGIS Desktop Mods
                if (doc.GetField("thumbnail") != null)
                {
                    string strThumbnail = OrigThumbnailPath + "Thumbnails\\" + doc.GetField("thumbnail").StringValue();
                    catalogItem.Thumbnail = strThumbnail;
                }
                else if (SearchCoreUtil.IsContainerItem(catalogItem.Type.ToLower()))
                {
                    // Items without a stored thumbnail get an icon from the install directory, one
                    // for container types and another for everything else.
                    catalogItem.Thumbnail = installDir + @"\SearchResources\Icons\EmptyThumbnail.png";
                }
                else
                {
                    catalogItem.Thumbnail = installDir + @"\SearchResources\Icons\NoThumbnail.png";
                }

                if (doc.GetField("minscale") != null)
                    catalogItem.MinScale = doc.GetField("minscale").StringValue();

                if (doc.GetField("maxscale") != null)
                    catalogItem.MaxScale = doc.GetField("maxscale").StringValue();

                documentResults.Add(catalogItem);
            }

            return documentResults;
        }

        /// <summary>
        /// Returns null when both bounds are NaN. Otherwise a document matches if minscale or
        /// maxscale lies in the filter range, or if it spans the whole range. With a filter of 1000
        /// to 50000, an item with minscale 500 and maxscale 100000 matches through the second part.
        /// </summary>
        private BooleanQuery ConstructScaleQuery(double filterMinScale, double filterMaxScale)
        {
            if (double.IsNaN(filterMinScale) && double.IsNaN(filterMaxScale))
                return null;

            BooleanQuery scaleBqSide1 = new BooleanQuery();

            // data.min or data.max within the filter range
            Query data1minQuery2 = NumericRangeQuery.NewDoubleRange("minscale", filterMinScale, filterMaxScale, true, true); 
            Query data1maxQuery2 = NumericRangeQuery.NewDoubleRange("maxscale", filterMinScale, filterMaxScale, true, true); 
            scaleBqSide1.Add(data1minQuery2, BooleanClause.Occur.SHOULD);
            scaleBqSide1.Add(data1maxQuery2, BooleanClause.Occur.SHOULD);

            // (3) data.min < filter.min and data.max > filter.max
            BooleanQuery scaleBqSide2 = new BooleanQuery();

            // The lower bound 1 means a minscale below 1 never satisfies this spanning test.
            Query data1minQuery3 = NumericRangeQuery.NewDoubleRange("minscale", 1, filterMinScale, true, false); // min < filter.min
            Query data1maxQuery3 = NumericRangeQuery.NewDoubleRange("maxscale", filterMaxScale, double.MaxValue, false, true); // max > filter.max
            scaleBqSide2.Add(data1minQuery3, BooleanClause.Occur.MUST);
            scaleBqSide2.Add(data1maxQuery3, BooleanClause.Occur.MUST);

            BooleanQuery scaleQuery = new BooleanQuery();
            scaleQuery.Add(scaleBqSide1, BooleanClause.Occur.SHOULD);
            scaleQuery.Add(scaleBqSide2, BooleanClause.Occur.SHOULD);

            return scaleQuery;
        }

        private BooleanQuery ConstructSpatialRelationQuery(IEnvelope envelope, SearchSpatialRelation searchRelation)
        {
            if (envelope == null)
                return null;

            // The envelope is projected to WGS84 to match how extents are indexed. Project works
            // on the envelope object itself, which is the filter's own envelope.
            IGeographicCoordinateSystem geographicCoordinateSystem = new SpatialReferenceEnvironmentClass().CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
            envelope.Project((ISpatialReference)geographicCoordinateSystem);

            double minx = 0;
            double miny = 0;
            double maxx = 0;
            double maxy = 0;
            envelope.QueryCoords(out minx, out miny, out maxx, out maxy);

            // double.MinValue is the most negative double, so these two values act as open ends
            // for the range queries.
            double fieldMin = double.MinValue;
            double fieldMax = double.MaxValue;

            BooleanQuery spatialQuery = new BooleanQuery();

            // SpatialFilter is indexed in WGS84(LatLon), so only spatial query is applicable, no scale
            switch (searchRelation)
            {
                // Requires the item's extent to lie inside the filter: item minx and miny at or
                // above the filter's, item maxx and maxy at or below.
                case SearchSpatialRelation.esriSearchSpatialContains: // filter contains item
                    {
                        // left--indexed item: bigger extent equal or smaller extent
                        Query data1minQuery1 = NumericRangeQuery.NewDoubleRange("minx", minx, fieldMax, true, false);
                        Query data1miny = NumericRangeQuery.NewDoubleRange("miny", miny, fieldMax, true, false);
                        Query data1maxQuery1 = NumericRangeQuery.NewDoubleRange("maxx", fieldMin, maxx, false, true);
                        Query data1maxy = NumericRangeQuery.NewDoubleRange("maxy", fieldMin, maxy, false, true);
                        spatialQuery.Add(data1minQuery1, BooleanClause.Occur.MUST);
                        spatialQuery.Add(data1miny, BooleanClause.Occur.MUST);
                        spatialQuery.Add(data1maxQuery1, BooleanClause.Occur.MUST);
                        spatialQuery.Add(data1maxy, BooleanClause.Occur.MUST);
                        break;
                    }
                // Every document except those whose extent overlaps the filter on both the x and
                // y axes, touching edges included. MatchAllDocsQuery is needed because a BooleanQuery with only
                // MUST_NOT matches nothing.
                case SearchSpatialRelation.esriSearchSpatialDisjoint:
                    {
                        //left
                        BooleanQuery relationBqSide1 = new BooleanQuery();
                        // Overlap on both axes means item.minx <= filter.maxx, item.maxx >=
                        // filter.minx, and the same for y. With a filter x range of 10 to 20, an
                        // item spanning 20 to 30 in x counts as overlapping because edges touch.
                        Query data1minQuery2 = NumericRangeQuery.NewDoubleRange("minx", fieldMin, maxx, true, true);
                        Query data1maxQuery2 = NumericRangeQuery.NewDoubleRange("maxx", minx, fieldMax, true, true);
                        Query data1minyQuery2 = NumericRangeQuery.NewDoubleRange("miny", fieldMin, maxy, true, true);
                        Query data1maxyQuery2 = NumericRangeQuery.NewDoubleRange("maxy", miny, fieldMax, true, true);
                        relationBqSide1.Add(data1minQuery2, BooleanClause.Occur.MUST);
                        relationBqSide1.Add(data1maxQuery2, BooleanClause.Occur.MUST);
                        relationBqSide1.Add(data1minyQuery2, BooleanClause.Occur.MUST);
                        relationBqSide1.Add(data1maxyQuery2, BooleanClause.Occur.MUST);

                        BooleanQuery relationBqSide2 = new BooleanQuery();
                        relationBqSide2.Add(new MatchAllDocsQuery(), BooleanClause.Occur.SHOULD);
                        relationBqSide2.Add(relationBqSide1, BooleanClause.Occur.MUST_NOT);
                        spatialQuery.Add(relationBqSide2, BooleanClause.Occur.MUST);

                        break;
                    }
                // Matches only extents whose four stored coordinates equal the projected filter
                // coordinates exactly.
                case SearchSpatialRelation.esriSearchSpatialEqual: // extent equal to item
                    {
                        // left--indexed item: equal extent
                        Query data1minQuery3 = NumericRangeQuery.NewDoubleRange("minx", minx, minx, true, true);
                        Query data1maxQuery3 = NumericRangeQuery.NewDoubleRange("miny", miny, miny, true, true);
                        Query data1minQuery4 = NumericRangeQuery.NewDoubleRange("maxx", maxx, maxx, true, true);
                        Query data1maxQuery4 = NumericRangeQuery.NewDoubleRange("maxy", maxy, maxy, true, true);
                        spatialQuery.Add(data1minQuery3, BooleanClause.Occur.MUST);
                        spatialQuery.Add(data1maxQuery3, BooleanClause.Occur.MUST);
                        spatialQuery.Add(data1minQuery4, BooleanClause.Occur.MUST);
                        spatialQuery.Add(data1maxQuery4, BooleanClause.Occur.MUST);
                        break;
                    }
                // On each axis, an item matches if its min or max falls inside the filter range or
                // if it spans the whole range, and both axes must match. With a filter x range of
                // 10 to 20: 5 to 12 matches, 0 to 30 matches, 21 to 25 does not.
                case SearchSpatialRelation.esriSearchSpatialIntersects: // filter's exent intersect item's extent
                    {
                        BooleanQuery relationBqSide1 = new BooleanQuery();
                        Query data1minQuery2 = NumericRangeQuery.NewDoubleRange("minx", minx, maxx, true, true);
                        Query data1maxQuery2 = NumericRangeQuery.NewDoubleRange("maxx", minx, maxx, true, true);
                        relationBqSide1.Add(data1minQuery2, BooleanClause.Occur.SHOULD);
                        relationBqSide1.Add(data1maxQuery2, BooleanClause.Occur.SHOULD);

                        // relationBqSide(x)
                        // data.min<filter.min < filter.max < data.max
                        Query data1Query2 = NumericRangeQuery.NewDoubleRange("minx", fieldMin, minx, false, true);
                        Query data1Query3 = NumericRangeQuery.NewDoubleRange("maxx", maxx, fieldMax, true, false);
                        BooleanQuery relationBqSide2 = new BooleanQuery();
                        relationBqSide2.Add(data1Query2, BooleanClause.Occur.MUST);
                        relationBqSide2.Add(data1Query3, BooleanClause.Occur.MUST);
                        relationBqSide1.Add(relationBqSide2, BooleanClause.Occur.SHOULD);

                        //relationBqSide(xy)
                        BooleanQuery relationBqSide3 = new BooleanQuery();
                        Query data1yminQuery2 = NumericRangeQuery.NewDoubleRange("miny", miny, maxy, true, true);
                        Query data1ymaxQuery2 = NumericRangeQuery.NewDoubleRange("maxy", miny, maxy, true, true);
                        relationBqSide3.Add(data1yminQuery2, BooleanClause.Occur.SHOULD);
                        relationBqSide3.Add(data1ymaxQuery2, BooleanClause.Occur.SHOULD);

                        BooleanQuery relationBqSide4 = new BooleanQuery();
                        Query data1yminQuery3 = NumericRangeQuery.NewDoubleRange("miny", fieldMin, miny, false, true);
                        Query data1ymaxQuery3 = NumericRangeQuery.NewDoubleRange("maxy", maxy, fieldMax, true, false);
                        relationBqSide4.Add(data1yminQuery3, BooleanClause.Occur.MUST);
                        relationBqSide4.Add(data1ymaxQuery3, BooleanClause.Occur.MUST);
                        relationBqSide3.Add(relationBqSide4, BooleanClause.Occur.SHOULD);

                        // gether together
                        spatialQuery.Add(relationBqSide1, BooleanClause.Occur.MUST);
                        spatialQuery.Add(relationBqSide3, BooleanClause.Occur.MUST);
                        break;
                    }
                // The reverse of Contains: the item's extent must surround the filter, reaching at
                // least as far as the filter on all four sides.
                case SearchSpatialRelation.esriSearchSpatialWithin: // filter extent surround to item
                    {
                        Query data1minQuery3 = NumericRangeQuery.NewDoubleRange("minx", fieldMin, minx, false, true); // min < filter.min
                        Query data1minyQuery3 = NumericRangeQuery.NewDoubleRange("miny", fieldMin, miny, false, true); // min < filter.min
                        Query data1maxQuery3 = NumericRangeQuery.NewDoubleRange("maxx", maxx, fieldMax, true, false); // max > filter.max
                        Query data1maxyQuery3 = NumericRangeQuery.NewDoubleRange("maxy", maxy, fieldMax, true, false); // max > filter.max
                        spatialQuery.Add(data1minQuery3, BooleanClause.Occur.MUST);
                        spatialQuery.Add(data1minyQuery3, BooleanClause.Occur.MUST);
                        spatialQuery.Add(data1maxQuery3, BooleanClause.Occur.MUST);
                        spatialQuery.Add(data1maxyQuery3, BooleanClause.Occur.MUST);
                        break;
                    }
            }

            // For a relation not handled above, the returned query has no clauses.
            return spatialQuery;
        }
    }
}
