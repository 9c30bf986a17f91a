/*
 * Keeps a Lucene full-text index of catalog items on disk and serves it to COM callers through the
 * IIndexBroker interface. Each item becomes a Lucene document keyed by an URL-encoded cpkey: the
 * catalog path, plus "$|$" and the type id for geodatabase types. Writes go through one
 * IndexWriter that StartIndexing opens on the working folder and EndIndexing closes; add, delete
 * and update calls open and close that writer themselves when no session is active. Queries open a
 * fresh read-only reader on the final folder, match cpkeys by prefix or exact term, and filter
 * hits by decoded catalog path and type id. Most write and merge paths wait on a named
 * cross-process mutex, and merges delete the source index folder when they finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Lucene.Net.Index;
using Lucene.Net.Documents;
using Lucene.Net.Analysis;
using Lucene.Net.Store;
using Lucene.Net.Search;
using System.IO;
using System.Web;
using System.Text.RegularExpressions;
using ESRI.ArcGIS.Internal.ItemIndex;
using System.Threading;
using Lucene.Net.Util;
using SearchUtils = ESRI.ArcGIS.SearchCore.SearchCoreUtil;

namespace ESRI.ArcGIS.ItemIndex
{    
    #region Interop Interface
    //
    //Interop interface of Search&Index manager

    [ComVisible(true), Guid("EA00A63A-FC29-4801-B59E-16CD8DBEC902"), ProgId("IndexBroker")]
    public class IndexBroker : IIndexBroker
    {
                              
        #region PrivateMemeber
                
        /// <summary>
        /// The counter tested against this is _docCount, which is never reset and is shared by
        /// AddItemInfo and both merge loops. A flush therefore happens whenever that shared count
        /// reaches a multiple of 1000, such as the 1000th or the 2000th operation, not once per
        /// call or per session.
        /// </summary>
        private const int _flushFactor = 1000;              //flush the writer every _flushFactor documents
        /// <summary>
        /// Prefix searches stop at this many hits, counting hits that the path and type filters
        /// later discard. Descendant queries can therefore miss items under a large container; only
        /// DeleteItemAndDescendantInfos sizes its search by the reader's MaxDoc instead.
        /// </summary>
        private const int _hitLimit = 1000;                 //maximum hits returned by a search
        /// <summary>
        /// Applied only to writers opened by StartIndexing; the writers that Optimize creates keep
        /// Lucene's default merge factor.
        /// </summary>
        private const int _mergeFactor = 80;                //merge factor of the index writer
        private const int _ramBufferSize = 128;

        /// <summary>
        /// Running total of documents added by AddItemInfo and documents processed by the merge
        /// loops. It lives for the broker's lifetime and only drives the periodic flushes.
        /// </summary>
        private int _docCount = 0;                          
        /// <summary>
        /// AddItemInfo, UpdateItemInfo and InternalDeleteItemInfo read this flag to decide whether
        /// to open a writer themselves and close it again afterwards. StartIndexing sets it only
        /// after a writer has been built, and EndIndexing clears it before closing anything.
        /// </summary>
        private bool _brokerStarted = false;                //indicate software transaction is started or not, true: started, false: end
        private bool _bEnableLogging = false;               //Logging enabing flag, true means logging enabled, false means logging disabled.
        /// <summary>
        /// The analyzer, writer and directory are created together in StartIndexing and released
        /// together in EndIndexing. Outside an indexing session all three are normally null.
        /// </summary>
        private Analyzer _analyzer = null;
        private IndexWriter _writer = null;
        private Lucene.Net.Store.Directory _directory = null;
        /// <summary>
        /// Supplies the default index root, thumbnail folder and install folder, which the
        /// constructor reads once.
        /// </summary>
        private DefaultIndexingSettings _defaultIndexingSettings = null;

        /// <summary>
        /// StartIndexing opens its writer on this folder, and LogIfLoggingIsEnabled reads Log.txt
        /// from here when no merge source is being logged.
        /// </summary>
        private string _currentIndexFolder = string.Empty;  //local installed index path, this path is different per user	   
        /// <summary>
        /// OpenIndexReader reads every index from this folder, so it decides which index all
        /// queries and deletes see. SetIndexingSettings, GetThumbnail and GetItemInfosFromIndex
        /// overwrite it, and the new value stays for later calls on the same broker.
        /// </summary>
        private string _finalIndexFolder = string.Empty;    //common index parent folder, under which there should be a item index folder
                                                            //  or portal item index folder or default index folder.
        private string _loggedIndexFolder = string.Empty;   //In merging actually work on index folder is local cache folder
        /// <summary>
        /// Set by the constructor from the settings, and by SetIndexingSettings to the parent
        /// folder of the final index folder.
        /// </summary>
        private string _thumbnailPath = string.Empty;		//thumbnail path.
        /// <summary>
        /// The constructor starts both the working folder and the final folder at this root.
        /// </summary>
        private string _defaultIndexFolder = string.Empty;  //default index folder
        private string _installDir = string.Empty;          //arc gis install folder

        //Thread Gate, gate is used for cross process and thread synchornization        
        internal static Mutex _mut = new Mutex(false, "ArcGISIndexerMutex");

        /// <summary>
        /// Standard field names. DocumentToItemInfoValue treats any stored field not listed here as
        /// a custom property and packs it into propertyNames and propertyValues. BROWSEDIALOGONLY
        /// is not in the list, so a stored showOption field comes back both in browseDialogOnly and
        /// among the custom properties.
        /// </summary>
        private static string[] _defaultFields = new string[] { NAME, CPKEY, CATALOGPATH, TYPEID, TYPE, TYPEKEYWORDS,
            TYPEINFO, TITLE, DESCRIPTION, TAGS, SNIPPET, URL, LASTMODIFIEDTIME, EXTENT, MINSCALE, MAXSCALE,THUMBNAILURL, 
            SPATIALREFERENCE,CONSTRAINTS,CREDITS,ISCONTAINER,MINX, MINY, MAXX,MAXY };
        #endregion

        #region fields name

        //SVIndex constants for fields
        internal const string NAME = "name";
        /// <summary>
        /// Stored and not analyzed, so exact TermQuery and PrefixQuery lookups match the whole
        /// URL-encoded key text. Every query, delete and merge in this class locates documents
        /// through this field.
        /// </summary>
        internal const string CPKEY = "cpkey";
        /// <summary>
        /// Stored URL-encoded and analyzed. The code reads it back and decodes it for path
        /// comparisons rather than querying on it.
        /// </summary>
        internal const string CATALOGPATH = "catalogpath";
        internal const string TYPEID = "typeid";
        internal const string TYPE = "type";
        internal const string TYPEKEYWORDS = "typekeywords";
        internal const string TYPEINFO = "typeinfo";
        internal const string TITLE = "title";
        internal const string DESCRIPTION = "description";
        internal const string TAGS = "tags";
        internal const string SNIPPET = "snippet";
        internal const string URL = "url";
        /// <summary>
        /// Stored but not indexed, so it is returned with the item but cannot be searched.
        /// </summary>
        internal const string LASTMODIFIEDTIME = "datalastmodifiedtime";
        internal const string EXTENT = "extent";
        internal const string MINSCALE = "minscale";
        internal const string MAXSCALE = "maxscale";
        /// <summary>
        /// Holds a thumbnail file path. InternalDeleteItemInfo deletes that file from disk when
        /// asked to, and UpdateThumbnailPaths rewrites its folder part.
        /// </summary>
        internal const string THUMBNAILURL = "thumbnailurl";
        internal const string SPATIALREFERENCE = "spatialreference";
        /// <summary>
        /// The constant's name differs from its value: access constraints are stored in a field
        /// called "accessinformation".
        /// </summary>
        internal const string CONSTRAINTS = "accessinformation";
        internal const string CREDITS = "credits";
        /// <summary>
        /// OnRename compares the stored text case-insensitively with "true" to decide whether
        /// descendants are rewritten.
        /// </summary>
        internal const string ISCONTAINER = "iscontainer";
        /// <summary>
        /// Not part of _defaultFields, so DocumentToItemInfoValue also lists this field among the
        /// custom properties.
        /// </summary>
        internal const string BROWSEDIALOGONLY = "showOption";

        /// <summary>
        /// Four numeric fields hold the extent as doubles. They are written only when the extent
        /// passes the checks in ItemInfoValue2Document, and are read back only when all four are
        /// present.
        /// </summary>
        internal const string MINX = "minx";
        internal const string MINY = "miny";
        internal const string MAXX = "maxx";
        internal const string MAXY = "maxy";
        #endregion
        #region InterfaceMethod

        #region Class control
        /// <summary>
        /// Constructor
        /// </summary>
        public IndexBroker()
        {
            // The working folder and the final folder both start at the default root, so writes
            // and queries target the same index until SetIndexingSettings or StartIndexing changes
            // one of them.
            _defaultIndexingSettings = new DefaultIndexingSettings();
            if (_defaultIndexingSettings != null)
            {
                _defaultIndexFolder = _defaultIndexingSettings.GetDefaultIndexRootFolder();
                _thumbnailPath = _defaultIndexingSettings.GetDefaultThumbnailFolder();
                _installDir = _defaultIndexingSettings.GetInstallDir();
                _currentIndexFolder = _defaultIndexFolder;
                _finalIndexFolder = _defaultIndexFolder;
            }
            // Runs once per broker instance, before any Lucene directory, reader or writer is
            // created by the methods below.
            SearchUtils.SetLuceneCryptographyFIPSCompliant();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~IndexBroker()
        {
            
        }

        /// <summary>
        /// Set the current item root index folder and final index folder, that the index folder work on and where should merge to
        /// For example, for SO, current is local cache folder since user doesn't have the authorization to write to the final index folder
        /// for client, current is user own index folder.
        /// </summary>
        /// <param name="currentIndexFolder">current index work folder</param>
        /// <param name="finalIndexFolder">final merge index folder</param>
        void IIndexBroker.SetIndexingSettings(string currentIndexFolder, string finalIndexFolder)
        {
            // Exceptions are swallowed. If GetParent throws, for a null or empty final folder, or
            // returns null for a root path, the two folder fields are already assigned and only
            // the thumbnail path keeps its previous value.
            try
            {
                _currentIndexFolder = currentIndexFolder;
                _finalIndexFolder = finalIndexFolder;
                DirectoryInfo aa = System.IO.Directory.GetParent(_finalIndexFolder);
                // For a final folder "C:\Index\Items" the thumbnail path becomes "C:\Index".
                _thumbnailPath = aa.FullName;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Start to index
        /// </summary>
        /// <param name="folderName">working on folder</param>
        void IIndexBroker.StartIndexing(string folderName)
        {
            // A missing folder returns at once and leaves the writer fields as they were, which is
            // why callers test _writer for null afterwards.
            if (!System.IO.Directory.Exists(folderName))
                return;
            // Calling again for the folder that already has a live writer is a no-op, so nested
            // callers can safely request a session. A different folder, or a started session
            // without a writer, goes on to build a new writer.
            if (_brokerStarted)
            {
                if (_writer != null && _currentIndexFolder == folderName)
                    return;
            }
            _currentIndexFolder = folderName;
            _writer = null;
            string indexFolder = _currentIndexFolder;
            GenerateFolderIfNotExists(indexFolder);
            // The segments.gen file marks an existing Lucene index. When it is absent the writer
            // is created in create mode, starting a new index; when it is present the writer
            // appends to the existing segments.
            bool bCreate = !File.Exists(indexFolder + "\\segments.gen");
            bool localeChanged;
            // The analyzer is chosen from the current locale and kept in _analyzer so that
            // EndIndexing can close it. Documents written in one session are tokenized with this
            // analyzer.
            _analyzer = SearchUtils.GetLocaleBasedAnalyzer(out localeChanged);

            _directory = FSDirectory.Open(indexFolder);
            // MaxFieldLength.LIMITED makes Lucene index only the first 10,000 tokens of each
            // field; longer text is still stored but its tail is not searchable.
            _writer = new IndexWriter(_directory, _analyzer, bCreate, IndexWriter.MaxFieldLength.LIMITED);
            _writer.MergeFactor = _mergeFactor;

            // Set only after the writer was built. If FSDirectory.Open or the writer constructor
            // throws, the flag keeps its old value and _writer stays null.
            _brokerStarted = true;
        }

        /// <summary>
        /// End indexing
        /// </summary>
        void IIndexBroker.EndIndexing()
        {
            // The flag is cleared first, so the broker counts as stopped even if closing throws.
            // Any exception is swallowed, and a failure part-way leaves the later fields still
            // assigned.
            _brokerStarted = false;
            try
            {
                if (_writer != null)
                {
                    // Background merges finish before Close commits the writer. Closing the
                    // analyzer and directory only after the writer avoids releasing resources the
                    // writer still uses.
                    _writer.WaitForMerges();
                    _writer.Close();
                    _writer = null;
                }
                if (_analyzer != null)
                {
                    _analyzer.Close();
                    _analyzer = null;
                }
                if (_directory != null)
                {
                    _directory.Close();
                    _directory = null;
                }                
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Index manipulation
        /// <summary>
        /// Add item info to index.
        /// </summary>
        /// <param name="infoValue">Value to be added</param>
        void IIndexBroker.AddItemInfo(ItemInfoValue infoValue)
        {
            // Waits on the cross-process mutex only when the working folder is the final folder.
            // Adds to a separate cache folder proceed without it, so several processes can fill
            // their own caches at the same time.
            using (AutoReleaseMutex autoMut = new AutoReleaseMutex(_mut))
            {
                try
                {
                    if (_finalIndexFolder == _currentIndexFolder)
                        autoMut.WaitOne(Timeout.Infinite);
                    // Documents without a type id, catalog path or name are dropped silently. The
                    // cpkey and the lookups elsewhere depend on the first two.
                    if (string.IsNullOrEmpty(infoValue.typeID) || string.IsNullOrEmpty(infoValue.catalogPath) || string.IsNullOrEmpty(infoValue.name))
                        return ;
                    // When no session is active, a writer is opened on the working folder just for
                    // this document and closed afterwards, which commits it. Each such call pays a
                    // full open and commit, so batches should run inside StartIndexing and
                    // EndIndexing.
                    bool bIsStarted = _brokerStarted;
                    if (!bIsStarted)
                        ((IIndexBroker)this).StartIndexing(_currentIndexFolder);
                    // StartIndexing leaves _writer null when the folder does not exist, and the
                    // add is then skipped without an error.
                    if (_writer == null)
                        return ;
                    Document doc = ItemInfoValue2Document(ref infoValue);
                    _writer.AddDocument(doc);
                    _docCount++;
                    // For example, when _docCount reaches 2000 the writer waits for merges and
                    // flushes its buffered documents and deletes to the directory. The begin and
                    // end log entries bracket the flush.
                    if (_docCount % _flushFactor == 0)
                    {
                        LogIfLoggingIsEnabled("AddItemInfo", true);
                        _writer.WaitForMerges();
                        _writer.Flush(true, true, true);
                        LogIfLoggingIsEnabled("AddItemInfo", false);
                    }
                    // Closing the self-opened session commits this one document to disk.
                    if (!bIsStarted)
                        ((IIndexBroker)this).EndIndexing();

                    return;
                }
                catch (Exception ex)
                {
                    // Failures are only logged, so the caller gets no signal that the document was
                    // not added.
                    string msg = "AddItemInfo failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                    return;
                }
            }
        }

        /// <summary>
        /// Delete item info
        /// </summary>
        /// <param name="catalogPath">catalog path for the item</param>
        /// <param name="typeID">type id for the item</param>
        void IIndexBroker.DeleteItemInfo(string catalogPath, string typeID)
        {
            // Waits on the mutex unconditionally. The reader is opened on the final folder; with
            // no index there, nothing is deleted.
            using (AutoReleaseMutex autoMut = new AutoReleaseMutex(_mut))
            {
                try
                {
                    autoMut.WaitOne(Timeout.Infinite);
                    IndexReader reader = OpenIndexReader();
                    if (reader == null)                  
                        return;
                    IndexSearcher searcher = new IndexSearcher(reader);

                    // Passing true makes InternalDeleteItemInfo look the document up first, so the
                    // thumbnail path can be read before the delete. That lookup is why a searcher
                    // is needed at all.
                    InternalDeleteItemInfo(searcher, catalogPath, typeID, true);
                    
                    // The reader is a read-only snapshot taken before the delete, so it never sees
                    // the writer's deletion and can be closed afterwards.
                    reader.Close();
                    searcher.Close();

                    reader = null;
                    searcher = null;

                    return ;
                }
                catch (Exception ex)
                {
                    string msg = "DeleteItemInfo failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                    return;
                }
            }//end Using
        }


        /// <summary>
        /// Delete item and its descendant infos
        /// </summary>
        /// <param name="catalogPath">catalog path for the item</param>
        /// <param name="typeID">type id, may be empty for FMEO from Portal</param>
        /// <param name="bDeleteThumbnails">indication the thumbnail should be deleted or not</param>
        void IIndexBroker.DeleteItemAndDescendantInfos(string catalogPath, string typeID, bool bDeleteThumbnails)
        {
            // Self and descendant documents are found in one prefix search on the bare catalog
            // path, then filtered by IsSelfOrDescendant. Each match is deleted through
            // InternalDeleteItemInfo, optionally with its thumbnail file.
            using (AutoReleaseMutex autoMut = new AutoReleaseMutex(_mut))
            {
                try
                {
                    autoMut.WaitOne(Timeout.Infinite);
                    IndexReader reader = OpenIndexReader();
                    if (reader == null)
                        return ;
                    IndexSearcher searcher = new IndexSearcher(reader);
                    //Search all descendant items. May include current item.
                    Term term = new Term(CPKEY, HttpUtility.UrlEncode(catalogPath));
                    // The prefix is the encoded path without a type suffix. It matches the item's
                    // own keys ("path$|$type"), its descendants ("path\child") and also siblings
                    // whose names merely begin with the same text, such as "C:\Data\RoadsOld" for
                    // "C:\Data\Roads". The filter below discards those siblings. The hit count is
                    // the reader's MaxDoc, at least 1 because Search needs a positive count, so no
                    // match is cut off.
                    TopDocs tpd = searcher.Search(new PrefixQuery(term), Math.Max(1, reader.MaxDoc()));
                    if (tpd.TotalHits <= 0)
                    {
                        searcher.Close();
                        return ;
                    }
                    // Normalizes portal ids so they compare with stored ids, for example
                    // "cim_wks_fgdb" becomes "database_fgdb".
                    if (!string.IsNullOrEmpty(typeID))
                        typeID = GetEffectiveTypeID(typeID);
                    foreach (var sd in tpd.ScoreDocs)
                    {
                        Document doc = searcher.Doc(sd.Doc);
                        if (doc != null)
                        {
                            string catPath = HttpUtility.UrlDecode(doc.GetField(CATALOGPATH).StringValue());
                            string tID = doc.GetField(TYPEID).StringValue();
                            // A hit on the exact path is deleted only if its stored type id equals
                            // typeID. With an empty typeID the item itself is kept, since
                            // documents written by AddItemInfo always carry a type id, and only
                            // its descendants are deleted.
                            if (IsSelfOrDescendant(catalogPath, typeID, catPath, tID))
                                InternalDeleteItemInfo(searcher, catPath, tID, bDeleteThumbnails);
                        }
                    }
                    reader.Close();
                    searcher.Close();

                    reader = null;
                    searcher = null;
                    return;
                }
                catch (Exception ex)
                {
                    string msg = "DeleteItemAndDescendantInfos failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                    return;
                }
            }         
        }

        /// <summary>
        /// Delete item infos according to the catalog paths specified.
        /// </summary>
        /// <param name="catalogPaths">the catalog paths for the specified items</param>
        /// <param name="bDeleteThumbnails">indication the thumbnail should be deleted or not</param>
        void IIndexBroker.DeleteItemInfos(string[] catalogPaths, bool bDeleteThumbnails)
        {
            // Each path is deleted with an empty type id, so the key is the bare path. Items
            // stored under a suffixed geodatabase key, such as "x.gdb$|$database_fgdb", do not
            // match this exact term and are kept. Empty entries are skipped, and a null array
            // throws and is only logged.
            using (AutoReleaseMutex autoMut = new AutoReleaseMutex(_mut))
            {
                try
                {
                    autoMut.WaitOne(Timeout.Infinite);
                    IndexReader reader = OpenIndexReader();
                    if (reader == null)
                        return ;

                    IndexSearcher searcher = new IndexSearcher(reader);
                    for (int i = 0; i < catalogPaths.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(catalogPaths[i]))
                            InternalDeleteItemInfo(searcher, catalogPaths[i], string.Empty, bDeleteThumbnails);
                    }
                    reader.Close();
                    searcher.Close();

                    reader = null;
                    searcher = null;
                    return;
                }
                catch (Exception ex)
                {
                    string msg = "DeleteItemInfos failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                    return;
                }
            }
        }

        /// <summary>
        /// Update item info
        /// </summary>
        /// <param name="infoValue">Value to be updated</param>
        void IIndexBroker.UpdateItemInfo(ItemInfoValue infoValue)
        {
            // The whole delete-then-add runs while holding the mutex. The nested AddItemInfo waits
            // on the same named mutex from the same thread, and a Mutex the calling thread already
            // owns can be acquired again by that thread.
            using (AutoReleaseMutex autoMut = new AutoReleaseMutex(_mut))
            {
                try
                {
                    autoMut.WaitOne(Timeout.Infinite);
                    if (string.IsNullOrEmpty(infoValue.typeID) || string.IsNullOrEmpty(infoValue.catalogPath) || string.IsNullOrEmpty(infoValue.name))
                        return ;
                    bool bIsStarted = _brokerStarted;
                    // The session is opened on the final folder, which also makes it the working
                    // folder. The nested AddItemInfo therefore writes into the same index the
                    // reader sees. If a session was already open, its writer and folder are used
                    // as they are.
                    if (!bIsStarted)
                        ((IIndexBroker)this).StartIndexing(_finalIndexFolder);
                    // With no readable index in the final folder, the method ends the session it
                    // opened and returns without adding, so an update never creates the first
                    // document of an index.
                    IndexReader reader = OpenIndexReader();
                    if (reader == null)
                    {
                        if (!bIsStarted)
                            ((IIndexBroker)this).EndIndexing();
                        return ;
                    }

                    IndexSearcher searcher = new IndexSearcher(reader);
                    // The old document is removed without deleting its thumbnail file, since the
                    // new value may still point at the same file.
                    InternalDeleteItemInfo(searcher, infoValue.catalogPath, infoValue.typeID, false);
                    
                    ((IIndexBroker)this).AddItemInfo(infoValue);

                    // The delete and the add went through the same writer, so both are committed
                    // together when the self-opened session ends below.
                    reader.Close();
                    searcher.Close();

                    reader = null;
                    searcher = null;

                    if (!bIsStarted)
                        ((IIndexBroker)this).EndIndexing();
                    return ;
                }
                catch (Exception ex)
                {
                    string msg = "UpdateItemInfo failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                    return;
                }
            }
        }
        #endregion

        #region Index query


        /// <summary>
        /// Get item info
        /// </summary>
        /// <param name="catalogPath">catalog path, used to identify the 2D&3D row of gdb</param>
        /// <returns></returns>
        ItemInfoValue IIndexBroker.GetItemInfo(string catalogPath, string typeID)
        {
            // Returns the value as constructed when there is no index, no match or an error, so
            // callers cannot tell a missing item from an empty one.
            ItemInfoValue iiv = new ItemInfoValue();
            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                reader = OpenIndexReader();
                if (reader == null)
                    return iiv;
                searcher = new IndexSearcher(reader);
                // For geodatabase type ids the key includes the "$|$type" suffix; for other types
                // it is the bare path.
                Term term = new Term(CPKEY, HttpUtility.UrlEncode(CatalogPathToCPKey(catalogPath, typeID)));
                // With a type id the lookup is an exact term query for one hit, so the loop below
                // sees at most one document.
                if (!string.IsNullOrEmpty(typeID))
                {
                    Query query = new TermQuery(term);
                    TopDocs tpd = searcher.Search(query, 1);
                    if (tpd == null)
                        return iiv;
                    typeID = GetEffectiveTypeID(typeID);
                    foreach (var sd in tpd.ScoreDocs)
                    {
                        Document doc = searcher.Doc(sd.Doc);
                        DocumentToItemInfoValue(doc, ref iiv);
                        if (string.IsNullOrEmpty(typeID) || typeID == iiv.typeID)
                            break;
                    }//end foreach                           
                }
                else
                {
                    // Without a type id, a prefix search on the bare path also reaches keys such
                    // as "path$|$type" and longer paths. The first hit whose decoded path equals
                    // catalogPath, ignoring case, is returned.
                    TopDocs tpd = searcher.Search(new PrefixQuery(term), _hitLimit);
                    Document doc = null;
                    foreach (var sd in tpd.ScoreDocs)//Make sure return matched catalogpath and typeid, since there may be cpkey field like "xx$|$" from Rebuild() API(typeID is not available)
                    {
                        doc = searcher.Doc(sd.Doc);
                        if (doc != null && catalogPath.Equals(HttpUtility.UrlDecode(doc.GetField(CATALOGPATH).StringValue()), StringComparison.CurrentCultureIgnoreCase))
                        {
                            DocumentToItemInfoValue(doc, ref iiv);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "GetItemInfo failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                // Both objects are closed in finally on every path, including the early returns
                // inside try.
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (searcher != null)
                {
                    searcher.Close();
                    searcher = null;
                }
            }//end finally
            return iiv;
        }

        /// <summary>
        /// Get item infos, remote folder connection may have several catalog paths for different machine
        /// </summary>
        /// <param name="catalogPath">catalog path may have several catalog paths</param>
        /// <returns>Value collections</returns>
        ItemInfoValue[] IIndexBroker.GetItemInfos(string catalogPath, string typeID)
        {
            // Collects every document whose decoded path equals catalogPath exactly, for example
            // one path indexed under several type ids, or remote folder connections that share a
            // path.
            List<ItemInfoValue> retVal = new List<ItemInfoValue>();
            IndexReader reader = null;
            IndexSearcher searcher = null;
            ItemInfoValue iiv;//value holder
            try
            {
                reader = OpenIndexReader();
                if (reader == null)
                    return retVal.ToArray();

                searcher = new IndexSearcher(reader);
                // With a geodatabase type id the prefix starts with the suffixed key, so only keys
                // for that type can match.
                Term term = new Term(CPKEY, HttpUtility.UrlEncode(CatalogPathToCPKey(catalogPath, typeID)));
                TopDocs tpd = searcher.Search(new PrefixQuery(term), _hitLimit);
                if (tpd.TotalHits <= 0)
                {
                    searcher.Close();
                    return retVal.ToArray();
                }
                Document doc = null;
                foreach (var sd in tpd.ScoreDocs)
                {
                    doc = searcher.Doc(sd.Doc);
                    // Ordinal and case-sensitive, unlike the case-insensitive match in
                    // GetItemInfo.
                    if (doc != null && HttpUtility.UrlDecode(doc.GetField(CATALOGPATH).StringValue()) == catalogPath)//for remote folder case
                    {
                        iiv = new ItemInfoValue();
                        DocumentToItemInfoValue(doc, ref iiv);

                        retVal.Add(iiv);
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "GetItemInfos failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (searcher != null)
                {
                    searcher.Close();
                    searcher = null;
                }
            }//end finally
            return retVal.ToArray();
        }

        /// <summary>
        /// Get item's descendants' infos
        /// </summary>
        /// <param name="catalogPath">to be queried catalogPath</param>
        /// <param name="bChildOnly">only return child infos</param>
        /// <returns>ItemInfoValue collections</returns>
        ItemInfoValue[] IIndexBroker.GetDescendantInfos(string catalogPath, string typeID, bool bChildOnly)
        {
            // Returns descendants of catalogPath, or only its direct children when bChildOnly is
            // set. The item itself and mosaic dataset items are left out.
            List<ItemInfoValue> retVal = new List<ItemInfoValue>();
            IndexReader reader = null;
            IndexSearcher searcher = null;
            ItemInfoValue iiv;//value holder
            try
            {
                reader = OpenIndexReader();
                if (reader == null)
                    return retVal.ToArray();

                searcher = new IndexSearcher(reader);
                // The prefix is the bare encoded path with no type suffix, so a geodatabase type
                // id does not narrow the search.
                Term term = new Term(CPKEY, HttpUtility.UrlEncode(catalogPath));
                TopDocs tpd = searcher.Search(new PrefixQuery(term), _hitLimit);
                if (tpd.TotalHits <= 0)
                {
                    searcher.Close();
                    return retVal.ToArray();
                }
                if (!string.IsNullOrEmpty(typeID))
                    typeID = GetEffectiveTypeID(typeID);
                Document doc = null;
                string strDecoded = "";
                foreach (var sd in tpd.ScoreDocs)
                {
                    doc = searcher.Doc(sd.Doc);
                    if (doc != null)
                    {
                        strDecoded = HttpUtility.UrlDecode(doc.GetField(CATALOGPATH).StringValue());
                        string tID = doc.GetField(TYPEID).StringValue();
                        if (strDecoded == catalogPath)
                            continue;
                        if (IsMosaicItem(doc))//DS Items are ignored
                            continue;
                        // Past the exact-path check above, only documents whose path starts with
                        // catalogPath plus a backslash pass, which removes look-alike siblings.
                        if (!IsSelfOrDescendant(catalogPath, typeID, strDecoded, tID))
                            continue;

                        if (bChildOnly)
                        {
                            // Safe because the previous test guarantees the decoded path starts
                            // with catalogPath plus "\". For "C:\Data", "C:\Data\a.shp" leaves
                            // "a.shp" and is kept, while "C:\Data\x.gdb\roads" leaves
                            // "x.gdb\roads" and is skipped as a grandchild.
                            string strChild = strDecoded.Substring(catalogPath.Length + 1);
                            if (strChild.Contains(@"\"))
                                continue;
                        }
                        iiv = new ItemInfoValue();
                        DocumentToItemInfoValue(doc, ref iiv);
                        retVal.Add(iiv);
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "GetDescendantInfos failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (searcher != null)
                {
                    searcher.Close();
                    searcher = null;
                }
            }//end finally
            return retVal.ToArray();
        }

        /// <summary>
        /// Get item's descendants' paths
        /// </summary>
        /// <param name="catalogPath">to be queried catalogPath</param>
        /// <param name="bChildOnly">only return child infos</param>
        /// <returns>path string collections</returns>
        string[] IIndexBroker.GetDescendantPaths(string catalogPath, string typeID, bool bChildOnly)
        {
            // Applies the same filtering as GetDescendantInfos but returns only decoded paths.
            List<string> retVal = new List<string>();
            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                reader = OpenIndexReader();
                if (reader == null)
                    return retVal.ToArray();

                searcher = new IndexSearcher(reader);
                // Unlike GetDescendantInfos, the prefix comes from CatalogPathToCPKey, so a
                // geodatabase type id adds its "$|$" suffix to the prefix.
                Term term = new Term(CPKEY, HttpUtility.UrlEncode(CatalogPathToCPKey(catalogPath, typeID)));
                TopDocs tpd = searcher.Search(new PrefixQuery(term), _hitLimit);
                if (tpd.TotalHits <= 0)
                {
                    searcher.Close();
                    return retVal.ToArray();
                }
                if (!string.IsNullOrEmpty(typeID))
                    typeID = GetEffectiveTypeID(typeID);
                Document doc = null;                
                string strDecoded = "";
                foreach (var sd in tpd.ScoreDocs)
                {
                    doc = searcher.Doc(sd.Doc);
                    if (doc != null)
                    {
                        strDecoded = HttpUtility.UrlDecode(doc.GetField(CATALOGPATH).StringValue());
                        string tID = doc.GetField(TYPEID).StringValue();
                        if (strDecoded == catalogPath)
                            continue;
                        if (IsMosaicItem(doc))//DS Items are ignored
                            continue;
                        if (!IsSelfOrDescendant(catalogPath, typeID, strDecoded, tID))
                            continue;

                        if (bChildOnly)
                        {
                            string strChild = strDecoded.Substring(catalogPath.Length + 1);
                            if (strChild.Contains(@"\"))
                                continue;
                        }

                        retVal.Add(strDecoded);
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "GetDescendantPaths failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (searcher != null)
                {
                    searcher.Close();
                    searcher = null;
                }
            }//end finally
            return retVal.ToArray();
        }

        /// <summary>
        /// Get mosaic items infos
        /// </summary>
        /// <param name="catalogPath">to be queried catalogPath is for mosaic dataset</param>
        /// <returns>ItemInfoValue collections</returns>
        ItemInfoValue[] IIndexBroker.GetMosaicItemInfos(string catalogPath, string typeID)
        {
            // Returns only direct children of the mosaic dataset whose type id is
            // mosaic_dataset_item, the same items the descendant queries leave out.
            List<ItemInfoValue> retVal = new List<ItemInfoValue>();
            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                reader = OpenIndexReader();
                if (reader == null)
                    return retVal.ToArray();

                searcher = new IndexSearcher(reader);
                Term term = new Term(CPKEY, HttpUtility.UrlEncode(CatalogPathToCPKey(catalogPath, typeID)));
                TopDocs tpd = searcher.Search(new PrefixQuery(term), _hitLimit);
                if (tpd.TotalHits <= 0)
                {
                    searcher.Close();
                    return retVal.ToArray();
                }
                if (!string.IsNullOrEmpty(typeID))
                    typeID = GetEffectiveTypeID(typeID);
                Document doc = null;
                string strDecoded = "";
                foreach (var sd in tpd.ScoreDocs)
                {
                    doc = searcher.Doc(sd.Doc);
                    if (doc != null)
                    {
                        strDecoded = HttpUtility.UrlDecode(doc.GetField(CATALOGPATH).StringValue());
                        if (strDecoded == catalogPath)
                            continue;
                        if (!IsMosaicItem(doc))//Only return DS Item
                            continue;
                        
                        // Keeps direct children only: the text after the parent path and one
                        // separator must contain no further backslash.
                        string strChild = strDecoded.Substring(catalogPath.Length + 1);
                        if (strChild.Contains(@"\"))
                            continue;
                        ItemInfoValue iiv = new ItemInfoValue();
                        DocumentToItemInfoValue(doc, ref iiv);
                        retVal.Add(iiv);
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "GetMosaicItemInfos failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (searcher != null)
                {
                    searcher.Close();
                    searcher = null;
                }
            }//end finally
            return retVal.ToArray();
        }

        /// <summary>
        /// Check whether item info already exists in catalog index folder
        /// </summary>
        /// <param name="catalogPath">catalog path</param>
        /// <returns>false->is not exist</returns>
        bool IIndexBroker.GetItemInfoExists(string catalogPath, string typeID)
        {
            // Returns false on a missing index, on no match and on any exception, since the catch
            // is empty.
            bool retVal = false;
            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                reader = OpenIndexReader();
                if (reader == null)
                    return retVal;

                searcher = new IndexSearcher(reader);
                Term term = new Term(CPKEY, HttpUtility.UrlEncode(CatalogPathToCPKey(catalogPath, typeID)));
                TopDocs tpd = null;
                // Without a type id a prefix search is used, because the stored key may carry a
                // type suffix the caller does not know. With a type id the exact key is searched.
                if (string.IsNullOrEmpty(typeID))
                    tpd = searcher.Search(new PrefixQuery(term), _hitLimit);
                else
                    tpd = searcher.Search(new TermQuery(term), _hitLimit);

                retVal = tpd.TotalHits > 0;
                // A hit count alone is not enough, since a prefix hit can belong to a longer path
                // or another type. Each hit is confirmed below.
                if (retVal)//for remote folder connection
                {
                    retVal = false;
                    Document doc = null;

                    if (!string.IsNullOrEmpty(typeID))
                    {
                        // The normalized id is compared with the stored id, so "cim_toolbox"
                        // matches a document stored with "toolbox".
                        typeID = GetEffectiveTypeID(typeID);
                        ItemInfoValue iiv = new ItemInfoValue();
                        foreach (var sd in tpd.ScoreDocs)
                        {
                            doc = searcher.Doc(sd.Doc);
                            if (doc != null)
                            {
                                // The same value holder is reused across hits;
                                // DocumentToItemInfoValue overwrites the fields present in each
                                // hit.
                                DocumentToItemInfoValue(doc, ref iiv);
                                if (typeID == iiv.typeID)
                                {
                                    retVal = true;//retVal changed
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (var sd in tpd.ScoreDocs)//Make sure return matched catalogpath and typeid, since there may be cpkey field like "xx$|$" from Rebuild() API(typeID is not available)
                        {
                            doc = searcher.Doc(sd.Doc);
                            if (doc != null && doc != null && catalogPath.Equals(HttpUtility.UrlDecode(doc.GetField(CATALOGPATH).StringValue()), StringComparison.CurrentCultureIgnoreCase))
                            {
                                retVal = true;//retVal changed
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (searcher != null)
                {
                    searcher.Close();
                    searcher = null;
                }
            }//end finally
            return retVal;
        }

        /// <summary>
        /// Get item info count that is should be equal to document count, except that the same item get content twice
        /// </summary>
        /// <returns>document count</returns>
        int IIndexBroker.GetItemInfoCount()
        {
            // NumDocs leaves out deleted documents. The result is 0 when there is no readable
            // index or opening fails.
            IndexReader reader = null;
            int retVal = 0;
            try
            {
                reader = OpenIndexReader();
                if (reader != null)
                    retVal = reader.NumDocs();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
            }
            return retVal;
        }



        #endregion

        #region utility methods
        /// <summary>
        /// High level merge actions, merge source index to final index base on bReplace flag, default version 1.1 behavior
        /// ontology:
        /// merge indexes like folderconnection to gdb files index to item root index folder
        /// merge file repository items to portal item index folder
        /// </summary>
        /// <param name="toIndexFolder">final index folder, may be path under user name or default common index folder</param>
        /// <param name="fromIndexFolder">index folder, may be cache folder or user folder</param>
        /// <param name="bReplace">flag to indicate whether items already exist should be replaced by new ones</param>
        void IIndexBroker.MergeIndexes(string toIndexFolder, string fromIndexFolder, bool bReplace)
        {
            // Merges an index from a source folder into a target folder. An empty or missing
            // target gets plain file copies; otherwise the writer adds the source documents, first
            // removing matching keys when bReplace is set. The finally block deletes the source
            // folder and ends any indexing session in every case, success or failure.
            IndexReader fromReader = null;
            using (AutoReleaseMutex autoMut = new AutoReleaseMutex(_mut))
            {
                try
                {
                    autoMut.WaitOne(Timeout.Infinite);
                    //check from index
                    if (!IsValidIndex(fromIndexFolder, ref fromReader))
                    {
                        // An unreadable source is deleted rather than left for a later merge.
                        CleanupAfterMerging(fromIndexFolder);
                        return;
                    }
                    //if it is the first time to generate from index, copy all
                    LogIfLoggingIsEnabled("Merge begin", true);
                    IndexReader toReader = null;
                    // On first use the target has no files, so the source's top-level files are
                    // copied as they are, without Lucene. File.Copy throws if a file of the same
                    // name already exists.
                    if (!System.IO.Directory.Exists(toIndexFolder) || (!System.IO.Directory.GetFiles(toIndexFolder).Any()))
                    {
                        GenerateFolderIfNotExists(toIndexFolder);
                        string[] fromFiles = System.IO.Directory.GetFiles(fromIndexFolder);
                        foreach (string strSrcPath in fromFiles)
                        {
                            string destPath = Path.Combine(toIndexFolder, Path.GetFileName(strSrcPath));
                            File.Copy(strSrcPath, destPath);
                        }
                        LogIfLoggingIsEnabled("Merge end (initial merge): successful", false);
                        // The source reader is closed before returning so that the finally block
                        // can delete the source files.
                        fromReader.Close();
                        fromReader = null;
                        return ;
                    }

                    // This reader is opened only to test validity and is closed at once. An
                    // invalid target loses its files but keeps its folder, so StartIndexing then
                    // finds no segments.gen and creates a fresh index there.
                    bool isValid = IsValidIndex(toIndexFolder, ref toReader);
                    if (toReader != null)
                    {
                        toReader.Close();
                        toReader = null;
                    }
                    if (!isValid)
                        CleanupAfterMerging(toIndexFolder, false);
                    ((IIndexBroker)this).StartIndexing(toIndexFolder);
                    // StartIndexing leaves no writer when the target folder has gone missing.
                    if (_writer == null)
                        return;
                    _writer.WaitForMerges();
                    // For each live source document, target documents with the same stored,
                    // already-encoded cpkey are deleted. These deletes are issued before
                    // AddIndexes, and Lucene applies a delete only to documents added before it,
                    // so the incoming copies are kept.
                    if (bReplace)//iterator cpkey list to delete those existed already
                    {
                        if (fromReader == null)
                            return;
                        int maxDoc = fromReader.MaxDoc();
                        for (int i = 0; i < maxDoc; ++i)
                        {
                            if (fromReader.IsDeleted(i))
                                continue;

                            Document theDoc = fromReader.Document(i);
                            if (theDoc != null)
                            {
                                _writer.DeleteDocuments(new Term(CPKEY, theDoc.GetField(CPKEY).StringValue()));
                                // Each deletion counts toward _docCount, so long replace passes
                                // flush every 1000 documents.
                                _docCount++;
                                if (_docCount % _flushFactor == 0)
                                {
                                    LogIfLoggingIsEnabled("Merge - flush", true);
                                    _writer.Flush(true, true, true);
                                    LogIfLoggingIsEnabled("Merge - flush", false);
                                }
                            }
                        }
                    }
                    // Copies every document of the source reader. Without bReplace, an item
                    // present in both indexes ends up with two documents.
                    _writer.AddIndexes(new IndexReader[] { fromReader });
                    // While set, LogIfLoggingIsEnabled reads Log.txt from the source folder
                    // instead of the working folder.
                    _loggedIndexFolder = fromIndexFolder;
                    ((IIndexBroker)this).EndIndexing();
                    fromReader.Close();
                    fromReader = null;
                    _loggedIndexFolder = string.Empty;

                    LogIfLoggingIsEnabled("Merge end: successful.", false);
                    return ;
                }
                catch (Exception ex)
                {
                    string msg = "Merge end: AddIndexes to final destination failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                    // On failure the source reader is closed, and the finally block still deletes
                    // the source folder.
                    if (fromReader != null)
                    {
                        fromReader.Close();
                        fromReader = null;
                    }
                    return;
                }
                finally
                {
                    // Runs after every return above. It removes the source folder and ends
                    // whatever session is open, including one a caller started before the merge.
                    CleanupAfterMerging(fromIndexFolder);
                    ((IIndexBroker)this).EndIndexing();
                }
            }
        }

        /// <summary>
        /// Optimize index folder
        /// </summary>
        /// <param name="indexPaths">index to be optimized</param>
        void IIndexBroker.Optimize(string[] indexPaths)
        {
            // Each path is opened with a writer that appends to an existing index, or creates one
            // if none exists, and is merged down to a single segment. It takes no mutex, uses the
            // _writer field as its scratch writer and leaves it null on return.
            foreach (var path in indexPaths)
            {                
                Lucene.Net.Store.Directory directory = FSDirectory.Open(path);
                _writer = new IndexWriter(directory, _analyzer, IndexWriter.MaxFieldLength.LIMITED);
                _writer.Optimize();
                _writer.Close();
                _writer = null;
            }
        }

        /// <summary>
        /// If exactly item does not exist in target index then merge, otherwise ignore
        /// </summary>
        /// <param name="toIndexFolder">folder to be merged, in Full index case, it is item root index folder and in Pioint index case, it is portal item index folder</param>
        /// <param name="fromIndexFolder">source index where items come from</param>
        void IIndexBroker.AddIndexesIfNotExist(string toIndexFolder, string fromIndexFolder)
        {
            // Like MergeIndexes, but a source document is added only when the target snapshot has
            // no document with the same stored cpkey. The target is never deleted from, and the
            // source folder is removed by the finally block.
            IndexReader fromReader = null;
            using (AutoReleaseMutex autoMut = new AutoReleaseMutex(_mut))
            {
                try
                {
                    autoMut.WaitOne(Timeout.Infinite);

                    //check from index
                    if (!IsValidIndex(fromIndexFolder, ref fromReader))
                    {
                        // An unreadable source is deleted and nothing is merged.
                        CleanupAfterMerging(fromIndexFolder);
                        return;
                    }
                    LogIfLoggingIsEnabled("Merge begin", true);

                    IndexReader toReader = null;
                    //if it is the first time to generate from index, copy all                    
                    if (!System.IO.Directory.Exists(toIndexFolder) || (!System.IO.Directory.GetFiles(toIndexFolder).Any()))
                    {
                        GenerateFolderIfNotExists(toIndexFolder);
                        string[] fromFiles = System.IO.Directory.GetFiles(fromIndexFolder);
                        foreach (string strSrcPath in fromFiles)
                        {
                            string destPath = Path.Combine(toIndexFolder, Path.GetFileName(strSrcPath));
                            File.Copy(strSrcPath, destPath);
                        }
                        LogIfLoggingIsEnabled("Merge end (initial merge): successful", false);
                        fromReader.Close();
                        fromReader = null;
                        return ;
                    }

                    // On success the target reader stays open and serves the existence checks in
                    // the loop below.
                    bool isValid = IsValidIndex(toIndexFolder, ref toReader);
                    if (!isValid)
                        CleanupAfterMerging(toIndexFolder, false);
                    ((IIndexBroker)this).StartIndexing(toIndexFolder);
                    _writer.WaitForMerges();
                    // A null searcher means the target index was not valid, so every source
                    // document is added.
                    IndexSearcher toSearcher = toReader == null ? null : new IndexSearcher(toReader);
                    
                    int maxDoc = fromReader.MaxDoc();
                    for (int i = 0; i < maxDoc; ++i)
                    {
                        if (fromReader.IsDeleted(i))
                            continue;

                        Document theDoc = fromReader.Document(i);
                        if (theDoc != null)
                        {
                            // The stored key is looked up as it is in the target index, as its
                            // reader saw it before this writer started adding.
                            string cpKey = theDoc.GetField(CPKEY).StringValue();
                            // The snapshot does not see documents added in this loop, so two
                            // source documents with the same key are both added.
                            if (toSearcher == null || toSearcher.Search(new TermQuery(new Term(CPKEY, cpKey)), 1).TotalHits <= 0)
                                _writer.AddDocument(theDoc);
                            // Counts every processed document, whether it was added or skipped.
                            _docCount++;
                            if (_docCount % _flushFactor == 0)
                            {
                                LogIfLoggingIsEnabled("AddIndexesIfNotExist", true);
                                _writer.Flush(true, true, true);
                                LogIfLoggingIsEnabled("AddIndexesIfNotExist", false);
                            }
                        }
                    }
                    // The target snapshot is released before EndIndexing commits the writer.
                    if (toReader != null)
                        toReader.Close();
                    ((IIndexBroker)this).EndIndexing();
                    fromReader.Close();
                    fromReader = null;
                    LogIfLoggingIsEnabled("Merge end: successful.", false);
                    return ;
                }
                catch (Exception ex)
                {
                    string msg = "Add Indexes to final destination failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                    if (fromReader != null)
                    {
                        fromReader.Close();
                        fromReader = null;
                    }
                    return ;
                }
                finally
                {
                    CleanupAfterMerging(fromIndexFolder);
                    ((IIndexBroker)this).EndIndexing();
                }
            }
        }

        /// <summary>
        /// On rename of the item, rename the CPs and TypeSpecificInfoHelper
        /// </summary>
        /// <param name="orgInfoValue">ItemInfoValue before rename</param>
        /// <param name="newInfoValue">ItemInfoValue after rename</param>
        void IIndexBroker.OnRename(ItemInfoValue orgInfoValue, ItemInfoValue newInfoValue)
        {
            // Renaming within the same path, compared case-insensitively, rewrites only the item's
            // name. A change of path rewrites the matching self or descendant documents with the
            // new value.
            IndexReader reader = null;
            IndexSearcher searcher = null;
            using (AutoReleaseMutex autoMut = new AutoReleaseMutex(_mut))
            {
                try
                {
                    autoMut.WaitOne(Timeout.Infinite);
                    reader = OpenIndexReader();
                    if (reader == null)
                        return;

                    searcher = new IndexSearcher(reader);
                    // Same path: the current value is read through GetItemInfo, which opens its
                    // own reader, and the old document is deleted. InternalDeleteItemInfo opens
                    // and commits its own session on the final folder, which also makes that
                    // folder the working folder, so the following AddItemInfo writes the renamed
                    // value into the same index.
                    if (orgInfoValue.catalogPath.Equals(newInfoValue.catalogPath, StringComparison.CurrentCultureIgnoreCase))
                    {
                        ItemInfoValue iiv = new ItemInfoValue();
                        iiv = ((IIndexBroker)this).GetItemInfo(orgInfoValue.catalogPath, orgInfoValue.typeID);
                        InternalDeleteItemInfo(searcher, orgInfoValue.catalogPath, orgInfoValue.typeID, false);
                        // An empty new name keeps the stored name. If no document was found,
                        // GetItemInfo returns an empty value and AddItemInfo drops it for lacking
                        // required fields.
                        if (!string.IsNullOrEmpty(newInfoValue.name))
                            iiv.name = newInfoValue.name;
                        ((IIndexBroker)this).AddItemInfo(iiv);
                        return;
                    }
                    // A prefix search on the original key finds the item and any documents whose
                    // keys extend it.
                    Term term = new Term(CPKEY, HttpUtility.UrlEncode(CatalogPathToCPKey(orgInfoValue.catalogPath, orgInfoValue.typeID)));//delete pk first
                    TopDocs topDoc = searcher.Search(new PrefixQuery(term), _hitLimit);
                    if (topDoc.TotalHits <= 0)
                    {
                        searcher.Close();
                        return;
                    }

                    Document doc = null;
                    foreach (var sd in topDoc.ScoreDocs)
                    {
                        doc = searcher.Doc(sd.Doc);
                        if (doc != null)
                        {
                            string catPath = HttpUtility.UrlDecode(doc.GetField(CATALOGPATH).StringValue());
                            string tID = doc.GetField(TYPEID).StringValue();
                            if (IsSelfOrDescendant(orgInfoValue.catalogPath, orgInfoValue.typeID, catPath, tID))
                            {
                                // The rewrite applies when the original is a container, or when
                                // the type id is unchanged. A null isContainer throws here and is
                                // only logged. Each matching hit is deleted by its own path and
                                // type id, and newInfoValue is passed to AddItemInfo once per such
                                // hit.
                                if (orgInfoValue.isContainer.Equals("true", StringComparison.CurrentCultureIgnoreCase) || orgInfoValue.typeID.Equals(newInfoValue.typeID, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    InternalDeleteItemInfo(searcher, catPath, tID, false);
                                    ((IIndexBroker)this).AddItemInfo(newInfoValue);                     
                                } 
                            }
                        }
                    }
                    return ;
                }
                catch (Exception ex)
                {
                    string msg = "OnRename failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                    return;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader = null;
                    }
                    if (searcher != null)
                    {
                        searcher.Close();
                        searcher = null;
                    }
                }
            }
        }

        /// <summary>
        /// Update thumbnail paths in case the same portal index folder is used by multi-users like /arcgisserver/directories/TemporaryRequests
        /// </summary>
        /// <param name="indexFolder">index's location</param>
        /// <param name="thumbnailFolder">thumbnail folder to be updated</param>
        void IIndexBroker.UpdateThumbnailPaths(string indexFolder, string thumbnailFolder)
        {
            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                // Thumbnails are expected in a "Thumbnail" folder beside the index folder. For
                // "D:\req\Index" the old folder is "D:\req\Thumbnail".
                string oldThumbnailFolder = Path.Combine(System.IO.Directory.GetParent(indexFolder).FullName, "Thumbnail");
                // The reader opens the final folder, while indexFolder only serves as the
                // catalog-path prefix of the items to update.
                reader = OpenIndexReader();
                if (reader == null)
                    return;
                searcher = new IndexSearcher(reader);
                Term term = new Term(CPKEY, HttpUtility.UrlEncode(indexFolder));
                TopDocs tpd = searcher.Search(new PrefixQuery(term), _hitLimit);
                // With no hits the ScoreDocs array is empty, so both loops below do nothing.
                if (tpd.TotalHits <= 0)
                {
                    reader.Close();
                    searcher.Close();
                }

                // Updates are gathered first and applied after the search loop, because each
                // UpdateItemInfo opens its own reader and commits its own session.
                List<ItemInfoValue> lstInfosToUpdate = new List<ItemInfoValue>();
                Document doc = null;
                string strDecoded = "";
                foreach (var sd in tpd.ScoreDocs)
                {
                    doc = searcher.Doc(sd.Doc);
                    if (doc != null)
                    {
                        strDecoded = HttpUtility.UrlDecode(doc.GetField(CATALOGPATH).StringValue());
                        string tID = doc.GetField(TYPEID).StringValue();
                        if (strDecoded == indexFolder)
                            continue;
                        if (IsMosaicItem(doc))//DS Items are ignored
                            continue;
                        if (!IsSelfOrDescendant(indexFolder, string.Empty, strDecoded, tID))
                            continue;
                        ItemInfoValue iiv = new ItemInfoValue();
                        DocumentToItemInfoValue(doc, ref iiv);
                        if (doc.GetField(THUMBNAILURL) != null)
                        {
                            // string.Replace is ordinal and case-sensitive. With thumbnailFolder
                            // "E:\new", "D:\req\Thumbnail\a.png" becomes "E:\new\a.png"; a path
                            // written in a different case is left as it is.
                            string thumbnailPath = doc.GetField(THUMBNAILURL).StringValue().Replace(oldThumbnailFolder, thumbnailFolder);
                            iiv.thumbnailPath = thumbnailPath;
                            lstInfosToUpdate.Add(iiv);
                        }
                    }
                }
                // This method holds no mutex; each UpdateItemInfo call takes it for its own delete
                // and add.
                foreach (var oiv in lstInfosToUpdate)
                    ((IIndexBroker)this).UpdateItemInfo(oiv);
            }
            catch (Exception ex)
            {
                string msg = "GetDescendantInfos failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (searcher != null)
                {
                    searcher.Close();
                    searcher = null;
                }
            }//end finally
        }
        
        /// <summary>
        /// Get thumbnail path according to the item information, inliuding catalog path and type id
        /// </summary>
        /// <param name="catalogPath">catalog path</param>
        /// <param name="typeID">type id</param>
        /// <returns>thumbnail path</returns>
        string IIndexBroker.GetThumbnailPath(string catalogPath, string typeID)
        {
            // Returns an empty string when there is no index, no match or an error.
            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                reader = OpenIndexReader();
                if (reader == null)
                    return string.Empty;
                searcher = new IndexSearcher(reader);
                return InternalGetThumbnail(catalogPath, typeID, reader, searcher);
            }
            catch (Exception)
            { }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (searcher != null)
                {
                    searcher.Close();
                    searcher = null;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Get thumbnails paths, thumbnail paths is in same order as catalog paths
        /// </summary>
        /// <param name="cpsAndTypeIDs">catalog path collections</param>
        /// <returns>suquential thumbnail paths for requested items</returns>
        string IIndexBroker.GetThumbnailPaths(string cpsAndTypeIDs)
        {
            // The input is "path,typeid" pairs joined by "|". The output joins the thumbnail paths
            // with "|" in the same order, using a single space for an item without a thumbnail so
            // positions stay aligned. For "C:\a.shp,shapefile|C:\b.lyr,layer" with only the second
            // found, the result is " |" followed by b.lyr's thumbnail path.
            string retVal = string.Empty;
            if (string.IsNullOrEmpty(cpsAndTypeIDs))
                return retVal;
            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                bool isFirst = true;
                reader = OpenIndexReader();
                if (reader == null)
                    return retVal;
                searcher = new IndexSearcher(reader);
                int separatorIdx = 0;
                foreach (var cptp in cpsAndTypeIDs.Split('|').ToList())//should not be null, already checked
                {
                    if (!isFirst)
                        retVal += "|";
                    else
                        isFirst = false;
                    // The first comma splits each pair, so a catalog path containing a comma
                    // splits too early. An entry without a comma throws, which ends the loop, and
                    // the text built so far is returned.
                    separatorIdx = cptp.IndexOf(',');
                    string catalogpath = cptp.Substring(0, separatorIdx);
                    string typeID = cptp.Substring(separatorIdx + 1, cptp.Length - separatorIdx - 1);
                    string thumbnailFile = InternalGetThumbnail(catalogpath, typeID, reader, searcher);
                    retVal += string.IsNullOrEmpty(thumbnailFile) ? " " : thumbnailFile;
                }
            }
            catch (Exception ex)
            {
                string msg = "GetThumbnailPaths failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (searcher != null)
                {
                    searcher.Close();
                    searcher = null;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Enable index maintainence logging
        /// </summary>
        /// <param name="bEnableLogging">true means enable logging, flase means disalbe logging.</param>
        void IIndexBroker.EnableLogging(bool bEnableLogging)
        {
            // When off, LogIfLoggingIsEnabled returns at once and neither reads nor writes any
            // file.
            _bEnableLogging = bEnableLogging;
        }
        #endregion

        #endregion

        #region specific methods
        /// <summary>
        /// Convert input type id(may be Portal type id) to effective type id, since ArcGIS has ignored the type id from portal
        /// </summary>
        /// <param name="inTypeID">input type id, it's for a container type, such as Toolbox, File System Folder Connection, gdb</param>
        /// <returns>converted type id</returns>
        private string GetEffectiveTypeID(string inTypeID)
        {
            // Exactly five portal type ids are mapped, case-sensitively, to their local
            // counterparts, for example "cim_wks_egdb" to "database_egdb". Any other id, including
            // an already local one, is returned unchanged.
            string retVal = inTypeID;
            if (inTypeID == "cim_folderConnection")//for portal
                retVal = "folder_general";
            else if (inTypeID == "cim_wks_egdb")
                retVal = "database_egdb";
            else if (inTypeID == "cim_wks_fgdb")
                retVal = "database_fgdb";
            else if (inTypeID == "cim_toolbox")
                retVal = "toolbox";
            else if (inTypeID == "cim_toolbox_pyt")
                retVal = "toolbox_pyt";
            return retVal;
        }

        /// <summary>
        /// Check whether doc field catalog path is child of containerPath
        /// </summary>
        /// <param name="containerPath">parent path</param>
        /// <param name="doc">child path field, catalogpath</param>
        /// <returns>true->child path, false->not child path</returns>
        internal bool IsDescendant(string containerPath, Document doc)
        {
            // Returns false for an empty container, a null document, a missing path field, or the
            // container itself compared case-insensitively. Otherwise the child path must begin
            // with the container plus a single trailing backslash: "C:\Data" matches
            // "C:\Data\roads.shp" but not "C:\DataOld\x". That prefix test is case-sensitive.
            if (string.IsNullOrEmpty(containerPath) || doc == null || doc.GetField(CATALOGPATH) == null)
                return false;
            string childPath = HttpUtility.UrlDecode(doc.GetField(CATALOGPATH).StringValue());
            if (containerPath.Equals(childPath, StringComparison.InvariantCultureIgnoreCase))//case insensitive check, not compare with type, not good, just for the workaround only
                return false;
            if (containerPath.LastIndexOf('\\') != containerPath.Length - 1)
                containerPath += "\\";
            return childPath.IndexOf(containerPath) == 0;
        }

        /// <summary>
        /// Get thumbnail path according to the catalog path and type id, return it directly
        /// This method must be stateless, and should not call other ones that might reset _currentIndexFolder
        /// </summary>
        /// <param name="catalogPath">catalog path</param>
        /// <param name="typeID">type id</param>
        /// <param name="indexPath">folder to search from</param>
        /// <returns>thumbnail path string</returns>
        internal string GetThumbnail(string catalogPath, string typeID, string indexPath)
        {
            // The assignment outlives the call, so every later query on this broker also reads
            // from indexPath.
            _finalIndexFolder = indexPath;//where file location
            return ((IIndexBroker)this).GetThumbnailPath(catalogPath, typeID);
        }
        #endregion

        #region InternalMethod

        /// <summary>
        /// Get thumbnail directly
        /// </summary>
        /// <param name="catalogPath">catalog path</param>
        /// <param name="typeID">type id</param>
        /// <param name="reader">index reader, reader ownership should be handled by outer cycle</param>
        /// <param name="searcher">index searcher, reader ownership should be handled by outer cycle</param>
        /// <returns>thumbnail for catalog path specified</returns>
        private string InternalGetThumbnail(string catalogPath, string typeID, IndexReader reader, IndexSearcher searcher)
        {
            // The document is found by an exact key, so a geodatabase item must be asked for with
            // its type id. Errors are logged and give an empty string; the reader parameter is not
            // used here, and both objects stay open for the caller.
            string retVal = "";
            try
            {
                Term term = new Term(CPKEY, HttpUtility.UrlEncode(CatalogPathToCPKey(catalogPath, typeID)));
                TopDocs tpd = searcher.Search(new TermQuery(term), _hitLimit);
                if (tpd.TotalHits <= 0)
                    return retVal;

                // Without a type id, the first hit's thumbnail is returned.
                if (string.IsNullOrEmpty(typeID))
                {
                    Document doc = searcher.Doc(tpd.ScoreDocs[0].Doc);
                    if (doc.GetField(THUMBNAILURL) != null)
                        retVal = doc.GetField(THUMBNAILURL).StringValue();
                }
                else if (!string.IsNullOrEmpty(typeID))
                {
                    Document doc = null;
                    ItemInfoValue iiv = new ItemInfoValue();
                    foreach (var sd in tpd.ScoreDocs)
                    {
                        doc = searcher.Doc(sd.Doc);
                        if (doc != null)
                        {
                            DocumentToItemInfoValue(doc, ref iiv);
                            // The comparison uses typeID as passed in, not its GetEffectiveTypeID
                            // form, so the caller must pass the stored type id to get a result.
                            if (typeID == iiv.typeID)
                            {
                                if (doc.GetField(THUMBNAILURL) == null)
                                    break;
                                retVal = doc.GetField(THUMBNAILURL).StringValue();//found match now
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "Merge end: AddIndexes to final destination failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            return retVal;
        }

        /// <summary>
        /// Get item info directly
        /// </summary>
        /// <param name="indexFolder">folder to search</param>
        /// <param name="itemInfoPaths">collection of item info path</param>
        /// <returns>item infos</returns>
        internal ItemInfoValue[] GetItemInfosFromIndex(string indexFolder, string[] itemInfoPaths)
        {
            // Each entry is looked up by its exact encoded path with no type suffix, so items
            // stored under a suffixed geodatabase key are not found. Entries without a match are
            // skipped, and the result can be shorter than the input and no longer aligned with it.
            List<ItemInfoValue> retVal = new List<ItemInfoValue>();
            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                // The assignment outlives the call, so later queries on this broker also read from
                // indexFolder.
                _finalIndexFolder = indexFolder;//where file location
                reader = OpenIndexReader();
                if (reader == null)
                    return retVal.ToArray();
                searcher = new IndexSearcher(reader);
                for (int i = 0; i < itemInfoPaths.Length; i++)
                {
                    Term term = new Term(CPKEY, HttpUtility.UrlEncode(itemInfoPaths[i]));
                    TopDocs tpd = searcher.Search(new TermQuery(term), 1);
                    if (tpd.TotalHits > 0)
                    {
                        Document doc = searcher.Doc(tpd.ScoreDocs[0].Doc);
                        ItemInfoValue iiv = new ItemInfoValue();
                        DocumentToItemInfoValue(doc, ref iiv);
                        retVal.Add(iiv);
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "Merge end: AddIndexes to final destination failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (searcher != null)
                {
                    searcher.Close();
                    searcher = null;
                }
            }
            return retVal.ToArray();
        }

        /// <summary>
        /// Convert CPKey to CatalogPath
        /// </summary>
        /// <param name="cpKey">cpkey</param>
        /// <returns>catalog path</returns>
        private string CPKeyToCatalogPath(string cpKey)
        {
            // Cuts the key at the first "$|$": "C:\d.gdb$|$database_fgdb" gives "C:\d.gdb". A key
            // that starts with the separator, at index 0, is returned whole.
            string retVal = cpKey;
            int sepIndex = cpKey.IndexOf("$|$");
            if (sepIndex > 0)
                retVal = cpKey.Substring(0, sepIndex);
            return retVal;
        }

        /// <summary>
        /// Convert catalogPath to CPKey
        /// </summary>
        /// <param name="catalogPath">catalog path</param>
        /// <returns>combined cpkey</returns>
        private string CatalogPathToCPKey(string catalogPath, string typeID)
        {
            // The type id is normalized first. Only ids containing "_fgdb", "_egdb", "fgdb_" or
            // "egdb_" add a suffix: "C:\x.gdb" with "cim_wks_fgdb" becomes
            // "C:\x.gdb$|$database_fgdb", while "toolbox" or an empty id leaves the bare path.
            if (!string.IsNullOrEmpty(typeID))
                typeID = GetEffectiveTypeID(typeID);

            string retVal = catalogPath;
            if (!string.IsNullOrEmpty(typeID))
            {
                if (typeID.Contains("_fgdb") || typeID.Contains("_egdb") || typeID.Contains("fgdb_") || typeID.Contains("egdb_"))
                    retVal += "$|$" + typeID;  
            }
            return retVal;
        }

        /// <summary>
        /// Convert ItemInfoValue to Document
        /// </summary>
        /// <param name="infoValue">return value of ItemInfoValue structure</param>
        /// <returns>converted document</returns>
        internal Document ItemInfoValue2Document(ref ItemInfoValue infoValue)
        {
            // The cpkey is stored not analyzed so it can be matched exactly, and the catalog path
            // is stored encoded and analyzed for text search. Every other field is added only when
            // it has a value, so absent fields stay absent on read-back.
            Document doc = new Document();
            if (!string.IsNullOrEmpty(infoValue.catalogPath))
            {
                doc.Add(new Field(CPKEY, HttpUtility.UrlEncode(CatalogPathToCPKey(infoValue.catalogPath, infoValue.typeID)), Field.Store.YES, Field.Index.NOT_ANALYZED));
                doc.Add(new Field(CATALOGPATH, HttpUtility.UrlEncode(infoValue.catalogPath), Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.name))
                doc.Add(new Field(NAME, infoValue.name, Field.Store.YES, Field.Index.ANALYZED));
            if (!string.IsNullOrEmpty(infoValue.typeID))
                doc.Add(new Field(TYPEID, infoValue.typeID, Field.Store.YES, Field.Index.ANALYZED));
            if (!string.IsNullOrEmpty(infoValue.type))
                doc.Add(new Field(TYPE, infoValue.type, Field.Store.YES, Field.Index.ANALYZED));
            if (!string.IsNullOrEmpty(infoValue.typeKeywords))
                doc.Add(new Field(TYPEKEYWORDS, infoValue.typeKeywords, Field.Store.YES, Field.Index.ANALYZED));
            if (!string.IsNullOrEmpty(infoValue.typeInfo))
                doc.Add(new Field(TYPEINFO, infoValue.typeInfo, Field.Store.YES, Field.Index.ANALYZED));
            if (!string.IsNullOrEmpty(infoValue.title))
                doc.Add(new Field(TITLE, infoValue.title, Field.Store.YES, Field.Index.ANALYZED));
            if (!string.IsNullOrEmpty(infoValue.description))
                doc.Add(new Field(DESCRIPTION, infoValue.description, Field.Store.YES, Field.Index.ANALYZED));
            if (!string.IsNullOrEmpty(infoValue.tags))
                doc.Add(new Field(TAGS, infoValue.tags, Field.Store.YES, Field.Index.ANALYZED));
            //snippet
            string strSnippet = infoValue.snippet;
            // A snippet that is given is stored unchanged. Otherwise one is derived from the
            // description: tags are stripped, so "<p>Roads</p>" gives "Roads", and the result is
            // cut to 160 characters. Entities such as "&amp;" remain.
            if (string.IsNullOrEmpty(strSnippet) && !string.IsNullOrEmpty(infoValue.description))
            {
                strSnippet = infoValue.description;
                strSnippet = Regex.Replace(strSnippet, @"<(.|\n)*?>", ""); //replace the html tags
                if (strSnippet.Length > 160)
                    strSnippet = strSnippet.Substring(0, 160);
            }
            if (!string.IsNullOrEmpty(strSnippet))
                doc.Add(new Field(SNIPPET, strSnippet, Field.Store.YES, Field.Index.ANALYZED));

            // Field.Index.NO keeps the time retrievable but not searchable.
            if (!string.IsNullOrEmpty(infoValue.lastModifiedTime))
                doc.Add(new Field(LASTMODIFIEDTIME, infoValue.lastModifiedTime, Field.Store.YES, Field.Index.NO));

            //extent
            if (infoValue.xMin != 1000.0 && infoValue.yMin != 1000.0 && infoValue.xMax != 1000.0 && infoValue.yMax != 1000.0)
            {
                // The extent is written only when no coordinate equals 1000.0 and not all four are
                // 0.0. (0, 0, 10, 10) is written, while (0, 0, 0, 0) and any box with a coordinate
                // of 1000.0 are left out.
                if (infoValue.xMin != 0.0 || infoValue.yMin != 0.0 || infoValue.xMax != 0.0 || infoValue.yMax != 0.0)
                {
                    // Numeric fields are indexed for range queries and stored.
                    // DocumentToItemInfoValue reads their string form back and parses it with
                    // double.TryParse.
                    NumericField minXField = new NumericField(MINX, Field.Store.YES, true);
                    NumericField minYField = new NumericField(MINY, Field.Store.YES, true);
                    NumericField maxXField = new NumericField(MAXX, Field.Store.YES, true);
                    NumericField maxYField = new NumericField(MAXY, Field.Store.YES, true);
                    minXField.SetDoubleValue(infoValue.xMin);
                    minYField.SetDoubleValue(infoValue.yMin);
                    maxXField.SetDoubleValue(infoValue.xMax);
                    maxYField.SetDoubleValue(infoValue.yMax);
                    NumericField[] fields = new NumericField[] { minXField, minYField, maxXField, maxYField };
                    foreach (var field in fields)
                        doc.Add(field);
                }
            }
            // The scale pair is written only when minScale is non-zero; maxScale follows it
            // whatever its own value, and is never written on its own.
            if (infoValue.minScale != 0.0)
            {
                NumericField minScaleField = new NumericField(MINSCALE, Field.Store.YES, true);
                minScaleField.SetDoubleValue(infoValue.minScale);
                doc.Add(minScaleField);
                NumericField maxScaleField = new NumericField(MAXSCALE, Field.Store.YES, true);
                maxScaleField.SetDoubleValue(infoValue.maxScale);
                doc.Add(maxScaleField);
            }

            if (!string.IsNullOrEmpty(infoValue.thumbnailPath))
                doc.Add(new Field(THUMBNAILURL, infoValue.thumbnailPath, Field.Store.YES, Field.Index.NO));
            if (!string.IsNullOrEmpty(infoValue.spatialReference))
                doc.Add(new Field(SPATIALREFERENCE, infoValue.spatialReference, Field.Store.YES, Field.Index.ANALYZED));
            if (!string.IsNullOrEmpty(infoValue.accessConstraints))
                doc.Add(new Field(CONSTRAINTS, infoValue.accessConstraints, Field.Store.YES, Field.Index.ANALYZED));
            if (!string.IsNullOrEmpty(infoValue.credits))
                doc.Add(new Field(CREDITS, infoValue.credits, Field.Store.YES, Field.Index.ANALYZED));
            if (!string.IsNullOrEmpty(infoValue.isContainer))
                doc.Add(new Field(ISCONTAINER, infoValue.isContainer, Field.Store.YES, Field.Index.ANALYZED));
            if (!string.IsNullOrEmpty(infoValue.browseDialogOnly))
                doc.Add(new Field(BROWSEDIALOGONLY, infoValue.browseDialogOnly, Field.Store.YES, Field.Index.ANALYZED));
            // Names and values are split on "|" and paired by position, each pair becoming an
            // analyzed stored field named after the property. "a|b" with "1|2" adds a=1 and b=2.
            // Extra values are ignored, while fewer values than names throws, and AddItemInfo's
            // catch then drops the whole document.
            if (!string.IsNullOrEmpty(infoValue.propertyNames) && !string.IsNullOrEmpty(infoValue.propertyValues))
            {
                string[] names = infoValue.propertyNames.Split('|');
                string[] values = infoValue.propertyValues.Split('|');
                if (names.Length > 0)
                {
                    for (int i = 0; i < names.Length; i++)
                        doc.Add(new Field(names[i], values[i], Field.Store.YES, Field.Index.ANALYZED));
                }
            }
            return doc;
        }

        /// <summary>
        /// Convert Document to ItemInfoValue
        /// </summary>
        /// <param name="doc">document to be converted</param>
        /// <param name="iiv">converted document</param>
        internal void DocumentToItemInfoValue(Document doc, ref ItemInfoValue iiv)
        {
            // A null document leaves iiv untouched. A missing path or type id stops the copy
            // early, leaving the rest of iiv as it was, which matters where callers reuse one
            // value across hits.
            if (doc == null)
                return;
            if (doc.GetField(CATALOGPATH) != null)
            {
                string cp = HttpUtility.UrlDecode(doc.GetField(CATALOGPATH).StringValue());
                iiv.catalogPath = cp;
            }
            else
                return;
            if (doc.GetField(TYPEID) != null)
                iiv.typeID = doc.GetField(TYPEID).StringValue();
            else
                return;

            if (doc.GetField(NAME) != null)
                iiv.name = doc.GetField(NAME).StringValue();
            if (doc.GetField(TYPE) != null)
                iiv.type = doc.GetField(TYPE).StringValue();            
            if (doc.GetField(TYPEKEYWORDS) != null)
                iiv.typeKeywords = doc.GetField(TYPEKEYWORDS).StringValue();
            if (doc.GetField(TYPEINFO) != null)
                iiv.typeInfo = doc.GetField(TYPEINFO).StringValue();
            if (doc.GetField(TITLE) != null)
                iiv.title = doc.GetField(TITLE).StringValue();
            if (doc.GetField(DESCRIPTION) != null)
                iiv.description = doc.GetField(DESCRIPTION).StringValue();
            if (doc.GetField(TAGS) != null)
                iiv.tags = doc.GetField(TAGS).StringValue();
            if (doc.GetField(SNIPPET) != null)
                iiv.snippet = doc.GetField(SNIPPET).StringValue();
            if (doc.GetField(LASTMODIFIEDTIME) != null)
                iiv.lastModifiedTime = doc.GetField(LASTMODIFIEDTIME).StringValue();
            if (doc.GetField(MINX) != null && doc.GetField(MINY) != null && doc.GetField(MAXX) != null && doc.GetField(MAXY) != null)
            {
                // TryParse writes 0 into the target when the stored text cannot be parsed.
                double.TryParse(doc.GetField(MINX).StringValue(), out iiv.xMin);//out value
                double.TryParse(doc.GetField(MINY).StringValue(), out iiv.yMin);
                double.TryParse(doc.GetField(MAXX).StringValue(), out iiv.xMax);
                double.TryParse(doc.GetField(MAXY).StringValue(), out iiv.yMax);
            }
            if (doc.GetField(MINSCALE) != null)
            {
                double.TryParse(doc.GetField(MINSCALE).StringValue(), out iiv.minScale);
            }
            if (doc.GetField(MAXSCALE) != null)
            {
                double.TryParse(doc.GetField(MAXSCALE).StringValue(), out iiv.maxScale);
            }            
            if (doc.GetField(THUMBNAILURL) != null)
                iiv.thumbnailPath = doc.GetField(THUMBNAILURL).StringValue();
            if (doc.GetField(SPATIALREFERENCE) != null)
                iiv.spatialReference = doc.GetField(SPATIALREFERENCE).StringValue();
            if (doc.GetField(CONSTRAINTS) != null)
                iiv.accessConstraints = doc.GetField(CONSTRAINTS).StringValue();
            if (doc.GetField(CREDITS) != null)
                iiv.credits = doc.GetField(CREDITS).StringValue();
            if (doc.GetField(ISCONTAINER) != null)
                iiv.isContainer = doc.GetField(ISCONTAINER).StringValue();
            if (doc.GetField(BROWSEDIALOGONLY) != null)
                iiv.browseDialogOnly = doc.GetField(BROWSEDIALOGONLY).StringValue();
            // Every stored field outside _defaultFields is joined, in document order, into two
            // parallel "|" lists, the reverse of ItemInfoValue2Document. Fields owner=a and dept=b
            // give "owner|dept" and "a|b". A value that itself contains "|" is split differently
            // when it is written again.
            bool isFirst = true;
            string strPropertyName = "";
            string strPropertyValue = "";
            var fs = doc.GetFields();
            if (fs != null)
            {
                foreach (var f in fs)
                {
                    var field = f as IFieldable;
                    if (field != null && !_defaultFields.Contains(field.Name))
                    {
                        if (!isFirst)
                        {
                            strPropertyName += "|";
                            strPropertyValue += "|";
                        }
                        else
                            isFirst = false;
                        strPropertyName += field.Name;
                        strPropertyValue += field.StringValue();
                    }
                }
            }
            // Assigned even when empty, so properties left from an earlier hit in a reused value
            // are cleared, provided the early returns above were not taken.
            iiv.propertyNames = strPropertyName;
            iiv.propertyValues = strPropertyValue;
        }

        /// <summary>
        /// Delegate function of deleting item info
        /// </summary>
        /// <param name="searcher">The lucene searcher</param>
        /// <param name="catalogPath">catalog path</param>
        /// <param name="typeID">server type id, returned from Item.ServerTypeID in ArcObject or itemTypeId from Portal</param>
        /// <param name="bDeleteThumbnail">indication that thumbnail should be deleted or not</param>
        private void InternalDeleteItemInfo(IndexSearcher searcher, string catalogPath, string typeID, bool bDeleteThumbnail)
        {
            // Without an active session a writer is opened on the final folder and closed at the
            // end, which commits the delete. With a session open, the delete goes to that
            // session's writer, whatever folder it was opened on.
            bool brokerStarted = _brokerStarted;
            if (!brokerStarted)
                ((IIndexBroker)this).StartIndexing(_finalIndexFolder);
            try
            {
                
                string strThumbnail = "";
                Term term = new Term(CPKEY, HttpUtility.UrlEncode(CatalogPathToCPKey(catalogPath, typeID)));
                if (bDeleteThumbnail)
                {
                    //查询ItemInfoValue中的Thumbnail路径，应先保存旧的值，在删除索引以后再删除图片
                    TopDocs tpd = searcher.Search(new TermQuery(term), 1);
                    if (tpd.TotalHits <= 0)
                    {
                        if (!brokerStarted)
                            ((IIndexBroker)this).EndIndexing();
                        return ;
                    }
                    Document doc = searcher.Doc(tpd.ScoreDocs[0].Doc);
                    if (doc.GetField(THUMBNAILURL) != null)
                        strThumbnail = doc.GetField(THUMBNAILURL).StringValue();                   
                }
                // Removes every document with this exact key. The delete stays buffered in the
                // writer until a flush or close and is invisible to readers that are already open.
                _writer.DeleteDocuments(term);
                // The file is removed only after the index delete was issued. A failure to delete
                // the file is logged and does not undo the index delete.
                if (bDeleteThumbnail && !string.IsNullOrEmpty(strThumbnail))
                    File.Delete(strThumbnail);
            }
            catch (Exception ex)
            {
                string msg = "InternalDeleteItemInfo failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            // Reached after both success and a caught exception, so a self-opened session is
            // always closed and committed.
            if (!brokerStarted)
                ((IIndexBroker)this).EndIndexing();
        }

        /// <summary>
        /// Open index specified by _finalIndexFolder's index reader
        /// </summary>
        /// <returns>opened reader</returns>
        private IndexReader OpenIndexReader()
        {
            // Returns null when the final folder is unset or missing, when it has no segments.gen,
            // or when opening fails. Otherwise it returns a new read-only reader that the caller
            // must close.
            IndexReader reader = null;
            if (string.IsNullOrEmpty(_finalIndexFolder))
                return null;
            if (_finalIndexFolder.Length == 0)
                _finalIndexFolder = _defaultIndexFolder;
            if (!System.IO.Directory.Exists(_finalIndexFolder))
                return reader;
            if (!File.Exists(_finalIndexFolder + "\\segments.gen"))
                return reader;
            try
            {
                // The second argument opens the reader read-only, so it cannot delete documents;
                // every change goes through _writer.
                reader = IndexReader.Open(FSDirectory.Open(_finalIndexFolder),true);
            }
            catch (Exception)
            {
            }
            return reader;
        }

        /// <summary>
        /// Create folder if index folder does not exist
        /// </summary>
        /// <param name="folderPath">folder path to create</param>
        private void GenerateFolderIfNotExists(string folderPath)
        {
            if (!System.IO.Directory.Exists(folderPath))
            {

                string path = "";
                int iDepth = 0;
                string[] directories = folderPath.Split('\\');
                foreach (var dir in directories)
                {
                    if (iDepth > 0)
                    {
                        if (!System.IO.Directory.Exists(path))
                        {
                            System.IO.Directory.CreateDirectory(folderPath);
                        }
                        path += "\\";
                    }
                    path += dir;
                    iDepth++;
                }
            }
        }

        /// <summary>
        /// after indexing cleanup
        /// </summary>
        internal static void CleanupAfterMerging(string indexFolder, bool bDeletedParent = true)
        {
            //clean up
            try
            {
                // Only top-level files are removed. Directory.Delete without recursion throws when
                // subfolders remain, and that exception is swallowed along with any other. Passing
                // false keeps the folder itself, as MergeIndexes and AddIndexesIfNotExist do for
                // an invalid target.
                string[] files = System.IO.Directory.GetFiles(indexFolder);
                foreach (string strPath in files)
                    File.Delete(strPath);
                if (bDeletedParent)
                    System.IO.Directory.Delete(indexFolder);
            }
            catch (Exception ex)
            {
                string s = "Deleting index files failed! Detailed message: " + ex.Message;
            }
        }

        /// <summary>
        /// Check whether document is mosaic item
        /// </summary>
        /// <param name="doc">document to be checked</param>
        /// <returns>true if mosaic item, false if not</returns>
        private bool IsMosaicItem(Document doc)
        {
            // Compares the type id case-insensitively with "mosaic_dataset_item"; a document
            // without a type id is not a mosaic item.
            string typeID = "";
            if (doc.GetField(TYPEID) != null)
                typeID = doc.GetField(TYPEID).StringValue();
            return string.Equals(typeID, "mosaic_dataset_item", StringComparison.OrdinalIgnoreCase);
        }

        private bool IsSelfOrDescendant(string ancestorPath, string ancestorTypeID, string currentPath, string currentTypeID)
        {
            // An exact path match, ignoring case, counts only when the type ids are equal; callers
            // normalize the ancestor id first. Otherwise the path must start with the ancestor
            // plus a backslash, case-sensitively: "C:\Data" covers "C:\Data\x.gdb\roads" but not
            // "C:\Data2\x" or "c:\data\x".
            if (ancestorPath.Equals(currentPath, StringComparison.InvariantCultureIgnoreCase))
                return ancestorTypeID == currentTypeID;
            ancestorPath =  ancestorPath + @"\";
            return currentPath.IndexOf(ancestorPath) == 0;
        }

        /// <summary>
        /// Is ondexreader opened correctly
        /// </summary>
        /// <param name="indexFolderPath">index folder path</param>
        /// <param name="reader">reader after openned</param>
        /// <returns>true -> is valid, false ->is not valid</returns>
        private bool IsValidIndex(string indexFolderPath, ref IndexReader reader)
        {
            // Without the folder or segments.gen it returns false and leaves the reader untouched.
            // On success the opened reader is handed back through the ref parameter, and the
            // caller must close it.
            if (!System.IO.Directory.Exists(indexFolderPath))
                return false;
            if (!File.Exists(indexFolderPath + "\\segments.gen"))
                return false;
            Lucene.Net.Store.Directory dir = FSDirectory.Open(indexFolderPath);
            try
            {
                reader = IndexReader.Open(dir, true);
                return reader != null;
            }
            catch (Exception ex)
            {
                string msg = "Exception happened when validating index! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
                // After a failed open the reader is closed if it was set and then reset to null,
                // so callers never receive a half-open reader.
                if (reader != null)
                    reader.Close();
                reader = null;
            }
            return false;
        }

        /// <summary>
        /// Util function to log, _currentIndexFolder may be different to _finalIndexFolder, because local machine has different index folder to log index operation.
        /// </summary>
        /// <param name="op">operation name</param>
        /// <param name="bIsStart">is_start or is_end</param>
        private void LogIfLoggingIsEnabled(string op, bool bIsStart)
        {
            if (!_bEnableLogging)
                return;
            try
            {
                // The shared log lives in a "Log" folder beside the final index folder: for
                // "D:\Index\Items" it is "D:\Index\Log\IndexingLog.txt". AppendAllText does not
                // create that folder, so a missing folder makes the write fail silently.
                string strLoggingPath = System.IO.Path.Combine(System.IO.Directory.GetParent(_finalIndexFolder).FullName, "Log", "IndexingLog.txt");
                string indexFolderToBeLogged = string.Empty;
                if (string.IsNullOrEmpty(_loggedIndexFolder))
                    indexFolderToBeLogged = _currentIndexFolder;
                else
                    indexFolderToBeLogged = _loggedIndexFolder;
                // Log.txt belongs to the folder being logged: the merge source while
                // _loggedIndexFolder is set, otherwise the working folder.
                string subIndexLogFilePathToBeLogged = System.IO.Path.Combine(indexFolderToBeLogged, "Log.txt");
                if (bIsStart)
                {
                    // The whole Log.txt text is appended after a begin or finish marker. A missing
                    // Log.txt throws and is swallowed, so nothing is logged for that folder.
                    using (StreamReader sr = new StreamReader(subIndexLogFilePathToBeLogged))
                    {
                        String line = sr.ReadToEnd();
                        File.AppendAllText(strLoggingPath, Environment.NewLine + op + ": Begin to merge the content of " + line);
                    }
                }
                else
                {
                    using (StreamReader sr = new StreamReader(subIndexLogFilePathToBeLogged))
                    {
                        String line = sr.ReadToEnd();
                        File.AppendAllText(strLoggingPath, Environment.NewLine + op + ": Finished to merge the content of " + line + Environment.NewLine);
                    }
                }
            }
            catch(Exception)
            {
                //do nothing
            }
        }

        #endregion

    }//end class IndexBroker

    #endregion
}
