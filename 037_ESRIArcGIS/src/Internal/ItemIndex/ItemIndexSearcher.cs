/*
 * Runs full-text searches over Lucene indexes stored in local and global folders and hands pages
 * of merged results to a callback, keyed by a session token. SearchAsync checks the settings and
 * loads or creates the token's session from a static dictionary. It either serves an already
 * gathered page straight away or, on a background task, runs Search over the local folders and
 * then the global folders. Search opens every readable index as one reader, and
 * PreProcessQueryText turns the text into an exact form and a wildcard form plus field clauses.
 * InternalSearch runs each form with cpkey prefix, spatial and boost handling, then dedups hits by
 * lowercased cpkey, filters by type, rewrites paths and appends them to the session. The analyzer
 * and the session dictionary are static, so every instance shares them; the allowed and denied
 * type sets belong to the instance and are rebuilt on each SearchAsync call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using ESRI.ArcGIS.ItemIndex;
using Lucene.Net.Analysis;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;

namespace ESRI.ArcGIS.Internal.ItemIndex
{
  /// <summary>
  /// Settings are plain mutable properties that the background task reads when it runs, so changing
  /// them after SearchAsync returns can affect a search that is still running.
  /// </summary>
  public class ItemIndexSearcher
  {
    /// <summary>
    /// Search opens only those folders that contain a segments.gen file; the others are skipped
    /// without error.
    /// </summary>
    private string[] _localIndexFolders;
    private string[] _globalIndexFolders;
    /// <summary>
    /// Only the exact, case-sensitive string "AND" selects Lucene's AND operator; any other
    /// non-null value gives OR, and null makes SearchAsync return without searching.
    /// </summary>
    private string _searchOperator = "AND";
    private string[] _searchableFields;
    private string _sortField = string.Empty;
    private bool _reverse;
    /// <summary>
    /// Static, so setting Analyzer on one instance changes it for every instance; if it is still
    /// null, the first background search fills it with a locale-based analyzer.
    /// </summary>
    private static Analyzer _analyzer = null;
    private Filter _filter;
    /// <summary>
    /// Passed as the hit limit to each Lucene search call, and one SearchAsync can make up to four
    /// such calls, so a session can hold more than this many items; a value below 1 makes
    /// SearchAsync do nothing.
    /// </summary>
    private int _maxHits = 100000;
    /// <summary>
    /// The boost rewrite in InternalSearch runs only when both this and _boostValue are non-empty.
    /// </summary>
    private string _boostField = string.Empty;
    private string _boostValue = string.Empty;
    /// <summary>
    /// Hits whose catalogPath equals this string exactly, with case counting, are left out of the
    /// results.
    /// </summary>
    private string _targetURI = string.Empty;
    /// <summary>
    /// Static map from session token to that session's ordered results (Item1) and the lowercased
    /// cpkey values already seen (Item2); it is shared by all instances and outlives any single
    /// search.
    /// </summary>
    private static Dictionary<string, (List<ItemInfoValue> Item1, HashSet<string> Item2)> _searchResultsRecords = new Dictionary<string, (List<ItemInfoValue>, HashSet<string>)>();

    /// <summary>
    /// This HashSet tells the ItemIndexSearcher to only return results whose type is included in this HashSet (containers are always returned). 
    /// If AllowedTypes is not defined (empty), then a check won't be performed
    /// </summary>
    private HashSet<string> _allowedTypes = new HashSet<string>();
    /// <summary>
    /// This HashSet tells the ItemIndexSearcher to not return results whose type is included in this HashSet. 
    /// If deniedTypes is not defined (empty), then a check won't be performed.
    /// </summary>
    private HashSet<string> _deniedTypes = new HashSet<string>();

    /// <summary>
    /// Sets Lucene's cryptography mode before any index is opened and makes all twelve indexed text
    /// fields searchable by default.
    /// </summary>
    public ItemIndexSearcher()
    {
      SearchUtils.SetLuceneCryptographyFIPSCompliant();

      //Searching in all fields by default.
      _searchableFields = new string[] { "name", "type", "typekeywords", "typefilters", "tags", "title", "snippet", "description", "spatialreference", "catalogpath", "cpkey", "typeinfo" };
    }

    /// <summary>
    /// Native routine that writes an MD5 digest of the input into the Guid; the 16-byte digest fits
    /// a Guid's 16 bytes exactly.
    /// </summary>
    [DllImport("dadflib.dll", EntryPoint = "GenerateMD5Digest")]
    internal static extern void GenerateMD5Digest([MarshalAs(UnmanagedType.LPWStr)] string input, ref Guid digest);

    public string[] LocalIndexesFolders
    {
      get { return _localIndexFolders; }
      set { _localIndexFolders = value; }
    }

    public string[] GlobalIndexesFolders
    {
      get { return _globalIndexFolders; }
      set { _globalIndexFolders = value; }
    }


    public string SearchOperator
    {
      get { return _searchOperator; }
      set { _searchOperator = value; }
    }

    public string[] SearchableFields
    {
      get { return _searchableFields; }
      set { _searchableFields = value; }
    }

    public string SortField
    {
      get { return _sortField; }
      set { _sortField = value; }
    }

    public bool Reverse
    {
      get { return _reverse; }
      set { _reverse = value; }
    }

    public Analyzer Analyzer
    {
      get { return _analyzer; }
      set { _analyzer = value; }
    }

    public Filter Filter
    {
      get { return _filter; }
      set { _filter = value; }
    }

    public int MaxHits
    {
      get { return _maxHits; }
      set { _maxHits = value; }
    }

    public string BoostField
    {
      get { return _boostField; }
      set { _boostField = value; }
    }

    public string BoostValue
    {
      get { return _boostValue; }
      set { _boostValue = value; }
    }

    public string TargetURI
    {
      get { return _targetURI; }
      set { _targetURI = value; }
    }

    /// <summary>
    /// Must be set before results are produced, because it is called without a null check: on the
    /// worker thread after a fresh search, or on the caller's thread when a cached page is served.
    /// </summary>
    public SearchResultCallback Callback { private get; set; }

    public Task SearchAsync(string queryText, bool isPreBuiltQuery, bool doPaging, int start, int count,
      List<KeyValuePair<string, string>> localParameters = null, List<KeyValuePair<string, string>> globalParameters = null, List<KeyValuePair<string, string>> pathsToBeUpdated = null,
      bool fromTimer = false, string token = "")
    {
      // Returns an already completed task and never calls Callback when there are no folders, no
      // searchable fields, no operator, a MaxHits below 1, or no query text.
      if (((_localIndexFolders == null || _localIndexFolders.Length == 0) && (_globalIndexFolders == null || _globalIndexFolders.Length == 0)) ||
        (_searchableFields == null || _searchableFields.Length == 0 || _searchOperator == null || _maxHits < 1) ||
        string.IsNullOrEmpty(queryText))
      {
        return Task.FromResult(0);
      }

      if (string.IsNullOrEmpty(token))
      {
        // The new token goes back to the caller only through SearchResult.Token, which the caller
        // needs in order to page through this session later.
        token = Guid.NewGuid().ToString();
      }

      RetrieveSessionData(token, out var searchResultsSession, out var searchResultsHash);

      // if results already found
      if ((doPaging) && !fromTimer && (start > 0 && count > 0 && (start + count <= searchResultsSession.Count)))
      {
        Callback(ProcessSearchResults(doPaging, start, count, token, ref searchResultsSession));
        return Task.FromResult(0);
      }


      // A new search (start 0 or below) empties the session; with a positive start the old items
      // are kept, and because their cpkeys stay in the hash, the search appends only hits not seen
      // before.
      if (start <= 0 && !fromTimer)
      {
        searchResultsSession.Clear();
        searchResultsHash.Clear();
      }

      // Runs before Task.Run because it removes the type keys from the caller's parameter lists
      // and resets the instance's type sets, which the background search then reads.
      RetrieveAllowedAndDeniedTypes(ref localParameters, ref globalParameters);

      return Task.Run(() =>
      {
        if (_analyzer is null)
        {
          _analyzer = SearchUtils.GetLocaleBasedAnalyzer();
        }
        // Hits gather in a separate list that is appended once both folder sets are done, while
        // the seen-cpkey hash is updated live during the search.
        var tempSearchResultsSession = new List<ItemInfoValue>();

        //Search on local index then global
        if ((_localIndexFolders != null) && (_localIndexFolders.Count() > 0))
        {
          Search(queryText, isPreBuiltQuery, ref _localIndexFolders, ref localParameters, ref pathsToBeUpdated, ref searchResultsHash, ref tempSearchResultsSession);
        }

        if ((_globalIndexFolders != null) && (_globalIndexFolders.Count() > 0))
        {
          Search(queryText, isPreBuiltQuery, ref _globalIndexFolders, ref globalParameters, ref pathsToBeUpdated, ref searchResultsHash, ref tempSearchResultsSession);
        }

        searchResultsSession.AddRange(tempSearchResultsSession);
        // Stores the session again so that the entry exists under this token even if it was
        // replaced meanwhile; usually these are the same list and set instances.
        _searchResultsRecords[token] = (searchResultsSession, searchResultsHash);

        Callback(ProcessSearchResults(doPaging, start, count, token, ref searchResultsSession));
      });
    }

    /// <summary>
    /// Only pages through results gathered earlier and never searches; unlike SearchAsync it
    /// accepts start 0, and an empty or unknown token finds an empty session, so Callback is not
    /// called.
    /// </summary>
    public Task SearchMoreAsync(int start, int count, string token = "")
    {
      RetrieveSessionData(token, out var searchResultsSession, out var searchResultsHash);

      // only page through results that were already found
      if (start >= 0 && count > 0 && searchResultsSession.Count > 0)
      {
        Callback(ProcessSearchResults(true, start, count, token, ref searchResultsSession));
      }

      return Task.FromResult(0);
    }

    /// <summary>
    /// Lowercases the concatenated guid, catalog path, url and type ID before hashing, so the same
    /// item gives the same key whatever the letter case of those fields.
    /// </summary>
    internal string ComputeKey(ItemInfoValue iiv)
    {
      string keySource = (iiv.guid + iiv.catalogPath + iiv.url + iiv.typeID).ToLower();
      Guid digest = Guid.Empty;
      GenerateMD5Digest(keySource, ref digest);
      return digest.ToString();
    }

    private void RetrieveSessionData(string token, out List<ItemInfoValue> searchResultsSession,
      out HashSet<string> searchResultsHash)
    {
      // The generated token stays local and is not passed back, so a session created this way
      // can't be looked up again.
      if (string.IsNullOrEmpty(token))
      {
        token = Guid.NewGuid().ToString();
      }

      // An existing entry hands back the stored list and set themselves, so anything the caller
      // adds or clears changes the stored session.
      if (!_searchResultsRecords.TryGetValue(token, out var searchResults))
      {
        searchResultsSession = new List<ItemInfoValue>();
        searchResultsHash = new HashSet<string>();
        
        _searchResultsRecords[token] = (searchResultsSession, searchResultsHash);
      }
      else
      {
        searchResultsSession = searchResults.Item1;
        searchResultsHash = searchResults.Item2;
      }
    }

    /// <summary>
    /// This method checks the parameter lists for items with key names AllowedTypes & DeniedTypes.
    /// If found in the local parameters, then the value is split by , and trimmed. Each item in the value list is then added to the _allowedTypes and _deniedTypes lists. 
    /// Any found key is removed from its parameters list.
    /// </summary>
    /// <param name="localParameters"></param>
    /// <param name="globalParameters"></param>
    private void RetrieveAllowedAndDeniedTypes(ref List<KeyValuePair<string, string>> localParameters, ref List<KeyValuePair<string, string>> globalParameters)
    {
      // Cleared here because a search whose parameters omit the keys must not inherit filters from
      // an earlier call on the same instance.
      _allowedTypes.Clear();
      _deniedTypes.Clear();
      if (localParameters != null)
      {
        // FirstOrDefault on a KeyValuePair yields a pair with a null Key when nothing matches,
        // which the IsNullOrEmpty check below treats as absent; only the first matching pair is
        // used and removed.
        var localAllowedType = localParameters.FirstOrDefault(p => p.Key.Equals("allowedTypes", StringComparison.InvariantCultureIgnoreCase));
        if (!string.IsNullOrEmpty(localAllowedType.Key))
        {
          // Replaces the set rather than filling it, giving case-insensitive matching; "Map, Layer
          // ,," becomes {"Map", "Layer"}, and a null or all-blank value gives an empty set, which
          // turns the check off.
          _allowedTypes = (localAllowedType.Value ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).Where(t => !string.IsNullOrEmpty(t)).ToHashSet(StringComparer.OrdinalIgnoreCase);
          // remove allowed type from parameters
          localParameters.Remove(localAllowedType);
        }

        var localDeniedType = localParameters.FirstOrDefault(p => p.Key.Equals("deniedTypes", StringComparison.InvariantCultureIgnoreCase));
        if (!string.IsNullOrEmpty(localDeniedType.Key))
        {
          _deniedTypes = (localDeniedType.Value ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).Where(t => !string.IsNullOrEmpty(t)).ToHashSet(StringComparer.OrdinalIgnoreCase);
          // remove deny type from parameters
          localParameters.Remove(localDeniedType);
        }
      }

      // The global keys are only removed and their values ignored, so the local parameters alone
      // define the type filter, which InternalSearch then applies to local and global hits alike.
      if (globalParameters != null)
      {
        var allowedType = globalParameters.FirstOrDefault(p => p.Key.Equals("allowedTypes", StringComparison.InvariantCultureIgnoreCase));
        if (!string.IsNullOrEmpty(allowedType.Key))
        {
          // remove allowed type from parameters
          globalParameters.Remove(allowedType);
        }
        var deniedType = globalParameters.FirstOrDefault(p => p.Key.Equals("deniedTypes", StringComparison.InvariantCultureIgnoreCase));
        if (!string.IsNullOrEmpty(deniedType.Key))
        {
          // remove deny type from parameters
          globalParameters.Remove(deniedType);
        }
      }
    }

    /// <summary>
    /// With paging, 250 stored items, start 200 and count 100 return 50 items and NextStart -1 (300
    /// ≥ 250); start 0 gives NextStart 100. Without paging, every item is returned and start is
    /// left as passed.
    /// </summary>
    private SearchResult ProcessSearchResults(bool doPaging, int start, int count, string token, ref List<ItemInfoValue> searchResultsSession)
    {
      ItemInfoValue[] searchResultsToReturn = null;
      if (doPaging)
      {
        searchResultsToReturn = searchResultsSession.Skip(start).Take(count).ToArray();
        start += count;
      }
      else
      {
        searchResultsToReturn = searchResultsSession.ToArray();
      }

      return new SearchResult()
      {
        Items = searchResultsToReturn,
        TotalCount = searchResultsSession.Count,
        NextStart = (start >= searchResultsSession.Count) ? -1 : start,
        Token = token
      };
    }

    /// <summary>
    /// Pulls the cpkey and -cpkey values out of the list so that PreProcessQueryText does not turn
    /// them into text clauses; InternalSearch builds prefix queries from them instead. A missing
    /// key yields null.
    /// </summary>
    private (string cpkInclude, string cpkExclude) ExtractCPKeyPrefix(ref List<KeyValuePair<string, string>> parameters)
    {
      if (parameters == null)
      {
        return (null, null);
      }

      var cpkInclude = parameters.FirstOrDefault(p => p.Key.Equals("cpkey", StringComparison.InvariantCultureIgnoreCase));
      if (!string.IsNullOrEmpty(cpkInclude.Key))
      {
        parameters.Remove(cpkInclude);
      }

      var cpkExclude = parameters.FirstOrDefault(p => p.Key.Equals("-cpkey", StringComparison.InvariantCultureIgnoreCase));
      if (!string.IsNullOrEmpty(cpkExclude.Key))
      {
        parameters.Remove(cpkExclude);
      }

      return (
        string.IsNullOrEmpty(cpkInclude.Key) ? null : cpkInclude.Value,
        string.IsNullOrEmpty(cpkExclude.Key) ? null : cpkExclude.Value);
    }

    private void PreProcessQueryText(ref List<KeyValuePair<string, string>> parameters, bool isPreBuiltQuery, ref string queryText, ref string enrichedQueryText, ref string cpkInclude, ref string cpkExclude, ref string bbox, ref QuerySpatialOperation operation)
    {
      // The case-sensitive check prefixes a leading NOT with a "*" term, so the negation has a
      // positive clause to subtract from instead of standing alone.
      if (queryText.StartsWith("NOT "))
      {
        queryText = "* " + queryText;
      }

      if (!isPreBuiltQuery)
      {
        // Splits on single spaces, so doubled spaces produce empty parts.
        string[] queryParts = queryText.Split(' ');

        for (int i = 0; i < queryParts.Length; i++)
        {
          string part = queryParts[i];
          // Strips a pair of brackets that holds no AND/OR: "(map)" becomes "map" and "(road map)"
          // becomes "road" "map", but in "(a OR b)" the backward walk stops at OR and keeps the
          // brackets.
          if (part.EndsWith(")"))
          {
            int leadPartIdx = i;
            for (; leadPartIdx >= 0 && !queryParts[leadPartIdx].StartsWith("("); --leadPartIdx)
            {
              string leadPart = queryParts[leadPartIdx];
              if (leadPart == "OR" || leadPart == "AND")
              {
                break;
              }
            }
            if (leadPartIdx >= 0 && queryParts[leadPartIdx].StartsWith("("))
            {
              queryParts[leadPartIdx] = queryParts[leadPartIdx].Substring(1);
              queryParts[i] = queryParts[i].Substring(0, queryParts[i].Length - 1);
            }
          }
        }

        queryText = string.Empty;
        enrichedQueryText = string.Empty;
        foreach (string part in queryParts)
        {
          if (!string.IsNullOrEmpty(enrichedQueryText))
          {
            queryText += " ";
            enrichedQueryText += " ";
          }
          string newPart = part;
          // Words joined by underscore or hyphen become an AND group, so "road_map" becomes "(road
          // AND map)"; quoted words and words starting with "-" (negations) are kept as typed.
          if (part.Contains('_') || part.Contains('-'))
          {
            if (!part.StartsWith('\"') && (!part.StartsWith('-')))
            {
              newPart = "(" + part.Replace("_", " AND ").Replace("-", " AND ") + ")";
            }
          }
          queryText += newPart;

          newPart = part;
          // The enriched form adds prefix wildcards: "road_map" becomes "(road AND map*)" and
          // "road" becomes "road*", while AND/OR and words ending in a quote, *, ? or ) stay
          // unchanged.
          if ((part.Contains('_') || part.Contains('-')) && !part.StartsWith('\"') && (!part.StartsWith('-')))
          {
            newPart = "(" + newPart.Replace("_", " AND ").Replace("-", " AND ") + "*)";
          }
          else if (part != "OR" && part != "AND" && !part.EndsWith('"') && !part.EndsWith('*') && !part.EndsWith('?') && !part.EndsWith(')'))
          {
            newPart += "*";
          }
          enrichedQueryText += newPart;
        }

        // Wrapping several words in brackets keeps them as one group when the field clauses are
        // appended after them.
        if (queryParts.Length > 1)
        {
          queryText = "(" + queryText + ")";
          enrichedQueryText = "(" + enrichedQueryText + ")";
        }
      }
      else
      {
        // Both forms are identical for a prebuilt query, so Search's comparison finds no
        // difference and runs only one pass.
        enrichedQueryText = queryText;
      }

      // Only the free text is encoded; parameter values are appended as given, apart from catalog
      // paths, which go through EncodePath.
      var encodedQueryText = SearchUtils.EncodeString(queryText);
      var encodedEnrichedQueryText = SearchUtils.EncodeString(enrichedQueryText);

      (cpkInclude, cpkExclude) = ExtractCPKeyPrefix(ref parameters);

      // Each leftover parameter becomes a field clause, so tags=roads adds " tags:(roads)"; the
      // clauses join the text through the parser's default operator.
      string remainingKeyValuePairs = string.Empty;
      if (parameters != null)
      {
        foreach (KeyValuePair<string, string> kvp in parameters)
        {
          if (kvp.Key.Equals("bbox", StringComparison.InvariantCultureIgnoreCase))
          {
            bbox = kvp.Value;
          }
          else if (kvp.Key.Equals("spatialOperation", StringComparison.InvariantCultureIgnoreCase))
          {
            // On a failed parse TryParse leaves the enum's default value in operation.
            Enum.TryParse<QuerySpatialOperation>(kvp.Value, out operation);
          }
          else
          {
            remainingKeyValuePairs += " " + kvp.Key + ":(";
            // A catalog path value may list several paths separated by "|", each encoded and
            // joined by OR: "C:\a|C:\b" becomes " catalogpath:(E(C:\a) OR E(C:\b))".
            if (kvp.Key.Equals("catalogpath", StringComparison.InvariantCultureIgnoreCase) ||
                kvp.Key.Equals("-catalogpath", StringComparison.InvariantCultureIgnoreCase))
            {
              // The check is case-sensitive; when it matches, a boosted wildcard clause for
              // CIMPATH= paths is placed in front of the listed paths.
              if (kvp.Value.Contains("CIMPath"))
              {
                remainingKeyValuePairs += "*CIMPATH=*^400 OR ";
              }
              var modifiedQueryText = string.Empty;
              foreach (var modified in kvp.Value.Split('|', StringSplitOptions.RemoveEmptyEntries))
              {
                if (!string.IsNullOrWhiteSpace(modifiedQueryText))
                {
                  modifiedQueryText += " OR ";
                }
                modifiedQueryText += SearchUtils.EncodePath(modified);
              }
              remainingKeyValuePairs += modifiedQueryText;
            }
            else
            {
              remainingKeyValuePairs += kvp.Value;
            }
            remainingKeyValuePairs += ")";
          }
        }
      }
      queryText = encodedQueryText + remainingKeyValuePairs;
      enrichedQueryText = encodedEnrichedQueryText + remainingKeyValuePairs;
    }

    /// <summary>
    /// Adds to results and searchResultsHash, which the caller shares across folder sets and
    /// passes, so the order of calls decides which duplicate is kept.
    /// </summary>
    private void Search(string queryText, bool isPreBuiltQuery,
      ref string[] indexFolders, ref List<KeyValuePair<string, string>> parameters,
      ref List<KeyValuePair<string, string>> pathsToBeUpdated,
      ref HashSet<string> searchResultsHash,
      ref List<ItemInfoValue> results)
    {
      IndexReader multiReader = null;
      try
      {
        List<IndexReader> readers = new List<IndexReader>();
        string segmentsFile = "segments.gen";

        foreach (string indexFolder in indexFolders)
        {
          try
          {
            // A folder without segments.gen, or one that fails to open, is skipped, and the
            // exception is swallowed so the other folders are still searched.
            if (File.Exists(Path.Combine(indexFolder, segmentsFile)))
            {
              Lucene.Net.Store.Directory directory = FSDirectory.Open(indexFolder);
              readers.Add(DirectoryReader.Open(directory));
            }
          }
          catch
          {
          }
        }
        // No readable index means no results and no error.
        if (readers.Count < 1)
        {
          return;
        }

        // Presents all opened indexes as one; disposing the MultiReader in the finally block also
        // closes the sub-readers it was built from.
        multiReader = new MultiReader(readers.ToArray());
        IndexSearcher multiSearcher = new IndexSearcher(multiReader);
        MultiFieldQueryParser mfQueryParser = new MultiFieldQueryParser(LuceneVersion.LUCENE_48, _searchableFields, _analyzer);
        if (mfQueryParser is null)
        {
          multiReader.Dispose();
          return;
        }
        mfQueryParser.DefaultOperator = (_searchOperator.Equals("AND")) ? Operator.AND : Operator.OR;
        // Leading wildcards must be allowed because of the "*" added before a leading NOT, the
        // "*CIMPATH=*" clause and user terms such as "*road".
        mfQueryParser.AllowLeadingWildcard = true;

        // Passed as the enriched argument, so after preprocessing this holds the wildcard form
        // despite its name.
        var rawQueryText = queryText;
        string cpkInclude = string.Empty;
        string cpkExclude = string.Empty;
        string bbox = string.Empty;
        var operation = QuerySpatialOperation.None;
        PreProcessQueryText(ref parameters, isPreBuiltQuery, ref queryText, ref rawQueryText, ref cpkInclude, ref cpkExclude, ref bbox, ref operation);

        // The exact form runs first and the wildcard form second, and since hits are deduped by
        // cpkey, exact matches come first in the results.
        InternalSearch(queryText, cpkInclude, cpkExclude, bbox, operation, multiSearcher, ref mfQueryParser, ref pathsToBeUpdated, ref searchResultsHash, ref results);
        if (queryText != rawQueryText)
        {
          InternalSearch(rawQueryText, cpkInclude, cpkExclude, bbox, operation, multiSearcher, ref mfQueryParser, ref pathsToBeUpdated, ref searchResultsHash, ref results);
        }
      }
      catch (Exception e)
      {
        // Any parse or search error is only traced; hits added before the error stay in results.
        System.Diagnostics.Trace.WriteLine(e.Message);
      }
      finally
      {
        // Disposed on success and when parsing or searching throws.
        multiReader?.Dispose();
      }
    }

    private void InternalSearch(
      string queryText,
      string cpkInclude, 
      string cpkExclude, 
      string bbox, 
      QuerySpatialOperation operation, 
      IndexSearcher multiSearcher, 
      ref MultiFieldQueryParser mfQueryParser, 
      ref List<KeyValuePair<string, string>> pathsToBeUpdated, 
      ref HashSet<string> searchResultsHash, 
      ref List<ItemInfoValue> results)
    {
      // Invalid syntax makes Parse throw, which Search catches and traces.
      Query query = mfQueryParser.Parse(queryText);

      if (query is null)
      {
        return;
      }

      if (!string.IsNullOrEmpty(_boostField) && !string.IsNullOrEmpty(_boostValue))
      {
        // Boosting is skipped for queries that use Lucene syntax unless they contain a backslash,
        // whose escapes Query.ToString drops; the boost then works on the parsed form.
        if (!IsAdvancedUser(queryText) || queryText.IndexOf("\\") != -1)//if queryText contains "\", Query.toString() returns query without "\" characters.
        {
          var strQuery = query.ToString();
          if (!string.IsNullOrEmpty(strQuery))
          {
            strQuery = BoostQuery(strQuery, _boostField + ":", _boostValue, " ");
            // The rewritten string is reparsed with OR and the operator restored from
            // SearchOperator afterwards, because the shared parser is used again by the next pass.
            mfQueryParser.DefaultOperator = Operator.OR;//Set To OR operator, because of proper usage of boost queries.
            query = mfQueryParser.Parse(strQuery);
            mfQueryParser.DefaultOperator = (SearchOperator.Equals("AND")) ? Operator.AND : Operator.OR;
          }
        }
      }
      BooleanQuery cpkIncludeQuery = null;
      string parentIncludeCPK = string.Empty;
      if (!string.IsNullOrEmpty(cpkInclude))
      {
        var cpkIncludeArr = cpkInclude.Split('|', StringSplitOptions.RemoveEmptyEntries);
        cpkIncludeQuery = new BooleanQuery();
        foreach (var cpk in cpkIncludeArr)
        {
          // A "CIMPATH=" entry is not a prefix match; it becomes the parent filter in AddResult,
          // and when several are given the last one is used.
          if (cpk.StartsWith("CIMPATH=", StringComparison.InvariantCultureIgnoreCase))
          {
            parentIncludeCPK = cpk.Trim();
            continue;
          }
          var cpkIncludeTermQuery = new PrefixQuery(new Term("cpkey", SearchUtils.EncodePath(cpk.Trim())));
          // Each prefix is a SHOULD clause inside a group that is added as MUST, so a hit needs to
          // match at least one include prefix.
          cpkIncludeQuery.Add(cpkIncludeTermQuery, Occur.SHOULD);
        }
      }

      var cpkExcludeQueryList = new List<BooleanClause>();
      if (!string.IsNullOrEmpty(cpkExclude))
      {
        var cpkExcludeArr = cpkExclude.Split('|', StringSplitOptions.RemoveEmptyEntries);
        foreach (var cpk in cpkExcludeArr)
        {
          var cpkExcludeTermQuery = new PrefixQuery(new Term("cpkey", SearchUtils.EncodePath(cpk.Trim())));
          cpkExcludeQueryList.Add(new BooleanClause(cpkExcludeTermQuery, Occur.MUST_NOT));
        }
      }

      BooleanQuery finalQuery = new BooleanQuery();
      // An include list made up only of CIMPATH= entries adds no clause here.
      if (cpkIncludeQuery is not null && cpkIncludeQuery.Clauses.Count > 0)
      {
        finalQuery.Add(cpkIncludeQuery, Occur.MUST);
      }
      foreach (var cpkExcludeQuery in cpkExcludeQueryList)
      {
        finalQuery.Add(cpkExcludeQuery);
      }
      finalQuery.Add(query, Occur.MUST);

      TopDocs docs = null;
      bool useBounds = false;
      if (!string.IsNullOrEmpty(bbox) && (operation != QuerySpatialOperation.None))
      {
        var boundsArr = bbox.Split(',');
        // The box must be exactly four comma-separated numbers in the order xmin, ymin, xmax,
        // ymax; otherwise the search runs without a spatial condition.
        if (boundsArr.Length == 4)
        {
          try
          {
            // The invariant culture makes "1.5" parse the same in every locale; a bad number is
            // caught below and the plain search runs instead.
            double xmin = double.Parse(boundsArr[0], NumberStyles.Float, CultureInfo.InvariantCulture);
            double ymin = double.Parse(boundsArr[1], NumberStyles.Float, CultureInfo.InvariantCulture);
            double xmax = double.Parse(boundsArr[2], NumberStyles.Float, CultureInfo.InvariantCulture);
            double ymax = double.Parse(boundsArr[3], NumberStyles.Float, CultureInfo.InvariantCulture);

            // Within requires all four of the item's bounds to lie inside the box, with edges
            // counted as inside.
            var withinExtentQuery = new BooleanQuery();
            withinExtentQuery.Add(new BooleanClause(NumericRangeQuery.NewDoubleRange("xmin", xmin, xmax, true, true), Occur.MUST));
            withinExtentQuery.Add(new BooleanClause(NumericRangeQuery.NewDoubleRange("ymin", ymin, ymax, true, true), Occur.MUST));
            withinExtentQuery.Add(new BooleanClause(NumericRangeQuery.NewDoubleRange("xmax", xmin, xmax, true, true), Occur.MUST));
            withinExtentQuery.Add(new BooleanClause(NumericRangeQuery.NewDoubleRange("ymax", ymin, ymax, true, true), Occur.MUST));

            // Overlap uses open-ended ranges: with box 0,0,10,10, an item spanning 5..15 on both
            // axes matches because its min ≤ 10 and its max ≥ 0, though it is not within.
            var overlappingExtentQuery = new BooleanQuery();
            overlappingExtentQuery.Add(new BooleanClause(NumericRangeQuery.NewDoubleRange("xmin", null, xmax, true, true), Occur.MUST));
            overlappingExtentQuery.Add(new BooleanClause(NumericRangeQuery.NewDoubleRange("ymin", null, ymax, true, true), Occur.MUST));
            overlappingExtentQuery.Add(new BooleanClause(NumericRangeQuery.NewDoubleRange("xmax", xmin, null, true, true), Occur.MUST));
            overlappingExtentQuery.Add(new BooleanClause(NumericRangeQuery.NewDoubleRange("ymax", ymin, null, true, true), Occur.MUST));


            // Any operation other than Within, including unknown values, uses the overlap test.
            var spatialExtentQuery = overlappingExtentQuery;
            if (operation == QuerySpatialOperation.Within)
            {
              spatialExtentQuery = withinExtentQuery;
            }

            var finalJsonQuery = new BooleanQuery();
            finalJsonQuery.Add(spatialExtentQuery, Occur.MUST);
            finalJsonQuery.Add(finalQuery, Occur.MUST);

            // The spatial search does not apply _filter; only the plain search below uses it.
            docs = multiSearcher.Search(finalJsonQuery, MaxHits);
            useBounds = true;
          }
          catch (Exception e)
          {
            System.Diagnostics.Trace.WriteLine(e.Message);
          }
        }
      }
      if (!useBounds)
      {
        docs = multiSearcher.Search(finalQuery, _filter, MaxHits);
      }
      if (docs is null || (docs.ScoreDocs == null))
      {
        return;
      }

      foreach (var doc in docs.ScoreDocs.Select(scoredoc => multiSearcher.Doc(scoredoc.Doc)))
      {
        var cpKey = doc.GetField("cpkey").GetStringValue();
        // The cpkey is recorded as seen before the type, target and parent checks, so an item
        // dropped by them is not added later by another pass or folder set in this session.
        if (searchResultsHash.Contains(cpKey.ToLower()))
        {
          continue;
        }
        searchResultsHash.Add(cpKey.ToLower());

        ItemInfoValue ItemInfoValue = new ItemInfoValue();

        IndexBroker.DocumentToItemInfoValue(doc, ref _localIndexFolders, ref _globalIndexFolders, ref ItemInfoValue);

        if (_allowedTypes.Count > 0 || _deniedTypes.Count > 0)
        {
          // An allowed list drops non-matching types except containers (isContainer "true"), while
          // a denied list drops matching types even when they are containers.
          if ((_allowedTypes.Count > 0 && (!_allowedTypes.Contains(ItemInfoValue.typeID) && !ItemInfoValue.isContainer.Equals("true", StringComparison.InvariantCultureIgnoreCase))) ||
            (_deniedTypes.Count > 0 && _deniedTypes.Contains(ItemInfoValue.typeID)))
          {
            continue;
          }
        }

        UpdateItemInfoPaths(pathsToBeUpdated, ref ItemInfoValue);

        // Exclude the Target URI
        if (ItemInfoValue.catalogPath != TargetURI)
        {
          AddResult(ref results, ref parentIncludeCPK, ref ItemInfoValue);
        }
      }
    }

    private void AddResult(ref List<ItemInfoValue> results, ref string parentCIMPath, ref ItemInfoValue iiv)
    {

      // Optionally, only keep results whose parent matches the given CIMPath.
      if (!string.IsNullOrEmpty(parentCIMPath))
      {
        // With a CIMPATH= include entry, only items whose parentUri equals it, ignoring case, are
        // kept.
        var resultParentCIMPath = ItemInfoUtils.GetPropertyValue(ref iiv, "parentUri");
        if (string.IsNullOrEmpty(resultParentCIMPath) || !resultParentCIMPath.Equals(parentCIMPath, StringComparison.InvariantCultureIgnoreCase))
        {
          return;
        }
      }

      results.Add(iiv);

    }

    /// <summary>
    /// Maps old path prefixes to new ones; only the first pair that matches an item is applied,
    /// because each branch that rewrites ends the loop.
    /// </summary>
    private void UpdateItemInfoPaths(List<KeyValuePair<string, string>> pathsToBeUpdated, ref ItemInfoValue iiv)
    {
      if (pathsToBeUpdated == null || pathsToBeUpdated.Count == 0)
        return;

      bool bItemFound = false;

      foreach (var pair in pathsToBeUpdated)
      {
        if (string.IsNullOrEmpty(pair.Key) || string.IsNullOrEmpty(pair.Value))
          continue;

        //performing a case in-sensitive search since paths could have mis-matching case in them.
        if (iiv.catalogPath.IndexOf(pair.Key, StringComparison.InvariantCultureIgnoreCase) >= 0)
        {
          //hit occurs when searching for portal folder i.e. portal\cookbook, at which point the portal item also gets a hit
          bItemFound = pair.Key.Equals(iiv.catalogPath, StringComparison.InvariantCultureIgnoreCase);

          // DirectoryInfo resolves both strings to full paths, so a relative key is resolved
          // against the process's current directory.
          DirectoryInfo di = new DirectoryInfo(pair.Key);
          DirectoryInfo iidi = new DirectoryInfo(iiv.catalogPath);

          //Make sure that the di is a parent of or is the di that needs updating.
          bool bParent = false;
          // Checks that the key is a real ancestor: key "C:\Data" contains as text in
          // "C:\Database\x" but is not among its parents, so that item is left alone.
          while (iidi.Parent is not null)
          {
            if (iidi.Parent.FullName == di.FullName)
            {
              bParent = true;
              break;
            }
            iidi = iidi.Parent;
          }

          if (bParent || bItemFound)
          {
            string key = pair.Key;
            // For a drive-root target such as "D:\", a trailing backslash is added to the key so
            // "C:\Data\x.gdb" becomes "D:\x.gdb" rather than "D:\\x.gdb"; an item equal to the key
            // is replaced whole.
            if (pair.Value.EndsWith(":\\") && (!key.EndsWith("\\")))
            {
              if (iiv.catalogPath != key)
              {
                key += "\\";
              }
            }
            //searches are case-insensitive, however, we still need to replace the path to reflect connection names change.
            iiv.catalogPath = iiv.catalogPath.Replace(key, pair.Value);
            if (string.IsNullOrEmpty(iiv.physicalPath))
            {
              break;
            }
            // The replacements compare exactly, so a path that matched the key only when case was
            // ignored is left unchanged.
            iiv.physicalPath = iiv.physicalPath.Replace(key, pair.Value);
            break;
          }
        }
      }

    }

    /// <summary>
    /// Adds "^boostValue" after each clause of the field: "title:road title:map" with "title:" and
    /// 2 becomes "title:road^2 title:map^2", the last one placed at the end because no space
    /// follows it.
    /// </summary>
    private string BoostQuery(string strQuery, string fieldName, string boostValue, string delimeter)
    {
      int fieldNamePos = 0;
      string delimiterTemp = delimeter;
      while (fieldNamePos <= (strQuery.Length))
      {
        fieldNamePos = strQuery.IndexOf(fieldName, fieldNamePos);
        if (fieldNamePos == -1) break;
        // For a quoted value such as title:"road map", the end becomes the character after the
        // closing quote, so the boost follows the whole phrase.
        var specPos = ChangeDelimeterToDoubleQuote(strQuery, fieldNamePos);
        if (specPos != -1)
        {
          delimeter = "\"";
          fieldNamePos = specPos + 1;
        }

        int endOfQueryPos = strQuery.IndexOf(delimeter, fieldNamePos);
        if (delimeter == "\"")
        {
          endOfQueryPos++;
        }

        // When no delimiter follows and the first ")" after the clause is the final character, the
        // boost goes before that bracket, so it stays inside the group.
        if (endOfQueryPos == -1 && fieldNamePos > -1 && strQuery.IndexOf(")", fieldNamePos) == (strQuery.Length - 1))
        {
          endOfQueryPos = (strQuery.Length - 1);
        }
        else if (endOfQueryPos == -1 && fieldNamePos > -1)
        {
          endOfQueryPos = strQuery.Length;
        }

        var boostSymbol = "^" + boostValue;
        strQuery = strQuery.Insert(endOfQueryPos, boostSymbol);
        fieldNamePos = endOfQueryPos;
        // Restores the original delimiter, because a quoted clause changed it for only that
        // clause.
        delimeter = delimiterTemp;
      }

      return strQuery;
    }

    private int ChangeDelimeterToDoubleQuote(string strQuery, int pos)
    {
      // Returns the index of a quote that comes right after the first colon at or after pos, or
      // -1.
      var fieldNameCharPos = strQuery.IndexOf(":", pos);
      if (strQuery.Substring(fieldNameCharPos + 1, 1).StartsWith("\""))
        return fieldNameCharPos + 1;
      else
        return -1;
    }

    private bool IsAdvancedUser(string searchText)
    {
      // If Lucene special characters are found, we must assume it's an advanced user.
      if (searchText.IndexOf(":") != -1 || searchText.IndexOf("^") != -1 || searchText.IndexOf("~") != -1 || searchText.IndexOf("\\") != -1 ||
          searchText.IndexOf("[") != -1 || searchText.IndexOf("]") != -1 || searchText.IndexOf("{") != -1 || searchText.IndexOf("}") != -1)
      {
        return true;
      }
      return false;
    }
  }
}
