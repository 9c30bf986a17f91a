/*
 * Maintains a Lucene full-text index of catalog item records on disk and serves add, update,
 * delete, move, lookup, merge and thumbnail requests to COM callers through IIndexBroker. Each
 * item becomes one Lucene document keyed by an encoded cpkey term built from its catalog path and
 * type ID. Exact lookups use a term query on that key; hierarchy lookups use a prefix query
 * followed by a path check in IsSelfOrDescendant. Most write operations take a named system mutex,
 * open a snapshot reader and an IndexWriter, and close them again in a finally block, while reads
 * open a short-lived reader and searcher. The target folder is static state, so several entry
 * points change it for every instance in the process, and exceptions are caught and optionally
 * logged rather than thrown.
 */
using Lucene.Net.Analysis;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Search.Similarities;
using Lucene.Net.Store;
using Lucene.Net.Util;
using LuceneDirectory = Lucene.Net.Store.Directory;
using Directory = System.IO.Directory;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.IO;
using Lucene.Net.Search.Payloads;
using ESRI.ArcGIS.ItemIndex;

namespace ESRI.ArcGIS.Internal.ItemIndex
{
    /// <summary>
    /// COM-exposed implementation of IIndexBroker. Every public operation is an explicit interface
    /// member, so callers reach it only through the interface, and code inside this class calls its
    /// own operations through a cast to IIndexBroker, as AddItemInfos and OnRename do.
    /// </summary>
    [Guid("EA00A63A-FC29-4801-B59E-16CD8DBEC902")]
    [ProgId("IndexBroker")]
    [ComVisible(true)]
    public class IndexBroker : IIndexBroker
    {
        /// <summary>
        /// Folder of the active index, shared by all instances in the process because it is static.
        /// It stays empty until SetIndexFolder, GetIsIndexUpToDate, GetThumbnail, GetAllItemInfos
        /// or GetItemInfosFromIndex assigns it. Reads then fall back to the default folder through
        /// OpenIndexReader, but writes pass it straight to StartIndexing, which fails on a folder
        /// that does not exist, so writes need it set first.
        /// </summary>
        static private string _indexFolder = string.Empty;
        /// <summary>
        /// Cached answer of GetIsIndexUpToDate. It is meaningful only once the checked flag below
        /// is true, after which every later call in the process returns it without reading the
        /// index again.
        /// </summary>
        static private bool _bUpdateToDate = false;
        /// <summary>
        /// Set before the check runs, so a check that throws or finds no readable index is not
        /// repeated and leaves the cached answer at its last value, false by default.
        /// </summary>
        static private bool _bUpdateToDateChecked = false;
        /// <summary>
        /// Named mutex created unowned and shared with any other process that opens the same name,
        /// so index writers in separate processes take turns. Each writing method wraps it in an
        /// AutoReleaseMutex inside a using block and waits on it before touching the index.
        /// </summary>
        static internal System.Threading.Mutex _mut = new System.Threading.Mutex(false, "ArcGISIndexerMutex");
        /// <summary>
        /// Core field names of an item document, listed in the same order as the first field
        /// constants below; BROWSEDIALOGONLY, SIZE, PROPNAMES and PROPVALUES are not part of this
        /// list.
        /// </summary>
        static private string[] _defaultFields = new string[] {
            IndexBroker.NAME,
            IndexBroker.CPKEY,
            IndexBroker.CATALOGPATH,
            IndexBroker.TYPEID,
            IndexBroker.TYPE,
            IndexBroker.TYPEKEYWORDS,
            IndexBroker.TYPEFILTERS,
            IndexBroker.TYPEINFO,
            IndexBroker.TITLE,
            IndexBroker.DESCRIPTION,
            IndexBroker.TAGS,
            IndexBroker.SNIPPET,
            IndexBroker.URL,
            IndexBroker.LASTMODIFIEDTIME,
            IndexBroker.XMIN,
            IndexBroker.YMIN,
            IndexBroker.XMAX,
            IndexBroker.YMAX,
            IndexBroker.EXTENT,
            IndexBroker.MINSCALE,
            IndexBroker.MAXSCALE,
            IndexBroker.THUMBNAILURL,
            IndexBroker.PHYSICALPATH,
            IndexBroker.SPATIALREFERENCE,
            IndexBroker.CONSTRAINTS,
            IndexBroker.CREDITS,
            IndexBroker.ISCONTAINER
        };

        #region Field names
        /// <summary>
        /// Lucene field names are compared exactly, including case, and must match between
        /// ItemInfoValue2Document and DocumentToItemInfoValue; changing a value here leaves data
        /// already stored under the old name unreachable.
        /// </summary>
        internal const string NAME = "name";
        /// <summary>
        /// Holds the encoded item key produced by SearchUtils.EncodeItemInfo. It is stored
        /// unanalyzed, so term and prefix queries match the encoded text verbatim.
        /// </summary>
        internal const string CPKEY = "cpkey";
        internal const string CATALOGPATH = "catalogpath";
        internal const string TYPEID = "typeid";
        internal const string TYPE = "type";
        internal const string TYPEKEYWORDS = "typekeywords";
        internal const string TYPEFILTERS = "typefilters";
        internal const string TYPEINFO = "typeinfo";
        internal const string TITLE = "title";
        internal const string DESCRIPTION = "description";
        internal const string TAGS = "tags";
        internal const string SNIPPET = "snippet";
        internal const string URL = "url";
        /// <summary>
        /// The stored name differs from the constant name; documents are written and read under
        /// this spelling.
        /// </summary>
        internal const string LASTMODIFIEDTIME = "datalastmodifiedtime";
        internal const string XMIN = "xmin";
        internal const string YMIN = "ymin";
        internal const string XMAX = "xmax";
        internal const string YMAX = "ymax";
        internal const string EXTENT = "extent";
        internal const string MINSCALE = "minscale";
        internal const string MAXSCALE = "maxscale";
        internal const string THUMBNAILURL = "thumbnailurl";
        /// <summary>
        /// Mixed case unlike the other names; since Lucene compares field names exactly, this is a
        /// different field from one spelled physicalpath.
        /// </summary>
        internal const string PHYSICALPATH = "physicalPath";
        internal const string SPATIALREFERENCE = "spatialreference";
        /// <summary>
        /// Access constraints of an item are stored under this field name.
        /// </summary>
        internal const string CONSTRAINTS = "accessinformation";
        internal const string CREDITS = "credits";
        internal const string ISCONTAINER = "iscontainer";
        internal const string BROWSEDIALOGONLY = "browsedialogonly";
        /// <summary>
        /// Numeric Int64 field. GetIsIndexUpToDate treats the presence of any document carrying it
        /// as a sign that the index uses the current layout.
        /// </summary>
        internal const string SIZE = "size";
        /// <summary>
        /// Property names and values are stored together; GetMapDescendantInfos searches the values
        /// text for a catalog path.
        /// </summary>
        internal const string PROPNAMES = "propNames";
        internal const string PROPVALUES = "propValues";
        #endregion
        #region Lucene constant variants
        /// <summary>
        /// Every thousandth document counted in _docCount triggers a wait for merges and a flush.
        /// For example the counter going from 999 to 1000 flushes, while 1001 through 1999 do not.
        /// </summary>
        private const int _flushFactor = 1000;
        /// <summary>
        /// Number of hits requested by the prefix and thumbnail searches.
        /// </summary>
        private const int _hitLimit = 1000;
        private const int _mergeFactor = 80;
        #endregion

        /// <summary>
        /// Path segments appended to the local application data folder to form the default index
        /// folder built in the constructor.
        /// </summary>
        private const string INDEX_ROOT_FOLDER_NAME = "Index";
        private const string ESRI = "ESRI";

        /// <summary>
        /// Counts documents added or processed by this instance across all calls and drives the
        /// flush rule above. It is never reset, so a flush can fall anywhere inside a batch.
        /// </summary>
        private int _docCount = 0;
        /// <summary>
        /// Set by EnableLogging; while false, LogIfLoggingIsEnabled writes nothing.
        /// </summary>
        private bool _bEnableLogging = false;
        private string _loggedIndexFolder = string.Empty;
        /// <summary>
        /// Parent folder of the active index, set by SetIndexFolder.
        /// </summary>
        private string _thumbnailPath = string.Empty;
        /// <summary>
        /// Fallback index folder and home of the Log subfolder used by LogIfLoggingIsEnabled; it
        /// stays empty if the folder is still missing after the create attempt.
        /// </summary>
        private string _defaultIndexFolder = string.Empty;

        #region Constructors and destructor
        /// <summary>
        /// Builds the per-user default folder from local application data plus the two segments and
        /// creates it when absent. The second Exists test assigns _defaultIndexFolder only if the
        /// folder is really there. The constructor then calls
        /// SearchUtils.SetLuceneCryptographyFIPSCompliant before this instance opens any index.
        /// </summary>
        public IndexBroker()
        {
            string localAppData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ESRI, INDEX_ROOT_FOLDER_NAME);
            if (!Directory.Exists(localAppData))
            {
                Directory.CreateDirectory(localAppData);
            }

            if (Directory.Exists(localAppData))
            {
                _defaultIndexFolder = localAppData;
            }

            SearchUtils.SetLuceneCryptographyFIPSCompliant();
        }
        ~IndexBroker()
        {
        }
        #endregion

        #region Public interfaces
        /// <summary>
        /// Points every instance at a new index folder and records its parent as the thumbnail
        /// folder; for example C:\Work\Index gives C:\Work. Null, empty or whitespace input leaves
        /// both unchanged.
        /// </summary>
        void IIndexBroker.SetIndexFolder(string indexFolder)
        {
            if (string.IsNullOrWhiteSpace(indexFolder))
                return;

            try
            {
                // Assigned before the parent lookup, so when that lookup fails the new folder is
                // still in effect while _thumbnailPath keeps its old value. For a root folder
                // GetParent returns null, and the resulting exception is swallowed.
                _indexFolder = indexFolder;

                DirectoryInfo folders = Directory.GetParent(_indexFolder);
                _thumbnailPath = folders.FullName;
            }
            catch (System.Exception )
            {
            }

        }

        #region AddItemInfo
        /// <summary>
        /// Adds one item under the mutex. StartIndexing fails only when the index folder does not
        /// exist. The item then goes to InternalAddItemInfo, which drops items missing a type ID,
        /// catalog path or name. Unlike AddItemInfos there is no existence check, so adding an item
        /// that is already indexed stores a second document with the same key.
        /// </summary>
        void IIndexBroker.AddItemInfo(ItemInfoValue infoValue)
        {
            using (AutoReleaseMutex mut = new AutoReleaseMutex(_mut))
            {
                IndexWriter writer = null;
                LuceneDirectory luceneDir = null;
                Analyzer analyzer = null;

                try
                {
                    // Waits with no timeout, because -1 means infinite. While another process
                    // holds the mutex, this call blocks until it is released.
                    mut.WaitOne(-1);

                    if (StartIndexing(_indexFolder, out writer, out analyzer, out luceneDir) == false)
                    {
                        // The early return still passes through the finally block, so EndIndexing
                        // runs again on references it has already set to null; each of its steps
                        // tests for null first, so the second run does nothing.
                        EndIndexing(ref writer, ref analyzer, ref luceneDir); 
                        return;   
                    }

                    InternalAddItemInfo(ref writer, infoValue);
                }
                catch (System.Exception ex)
                {                    
                    // The message reaches the log only when logging is enabled; otherwise the
                    // failure is invisible to the caller, who gets a normal return.
                    string msg = "AddItemInfo failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                }
                finally
                {
                    EndIndexing(ref writer, ref analyzer, ref luceneDir);
                }
            }
        }

        /// <summary>
        /// Adds a batch of serialized items with one writer. Each string is deserialized into a
        /// fresh ItemInfoValue. Entries missing a type ID, catalog path or name are skipped, and so
        /// are items already present. An exception on one entry ends the loop, and the documents
        /// added before it are still committed when EndIndexing disposes the writer.
        /// </summary>
        void IIndexBroker.AddItemInfos(string[] itemInfos)
        {
            using (AutoReleaseMutex mut = new AutoReleaseMutex(_mut))
            {
                IndexWriter writer = null;
                LuceneDirectory luceneDir = null;
                Analyzer analyzer = null;

                try
                {
                    mut.WaitOne(-1);

                    // Also tests the writer for null before the loop uses it.
                    if ((StartIndexing(_indexFolder, out writer, out analyzer, out luceneDir) == false) || writer == null)
                    {
                        EndIndexing(ref writer, ref analyzer, ref luceneDir);
                        return;
                    }
                
                    foreach (string itemInfoValueString in itemInfos)
                    {
                        ItemInfoValue infoValue = new ItemInfoValue();
                        infoValue.Reset();
                        infoValue.Deserialize(itemInfoValueString);
                        
                        if (!string.IsNullOrEmpty(infoValue.typeID) && !string.IsNullOrEmpty(infoValue.catalogPath) && !string.IsNullOrEmpty(infoValue.name))
                        {
                            // The existence check opens its own reader on the last committed state
                            // of the index. It therefore sees items from earlier calls, but not
                            // documents this writer has added earlier in the same loop.
                            if (((IIndexBroker)this).GetItemInfoExists(infoValue.catalogPath, infoValue.typeID))
                                continue;

                            Document doc = ItemInfoValue2Document(ref infoValue);
                            writer.AddDocument(doc);

                            _docCount++;
                            // Waits for running merges, then flushes buffered documents and
                            // deletes into new segments. A flush writes segments without
                            // committing them; the commit happens when the writer is disposed in
                            // EndIndexing.
                            if (_docCount % _flushFactor == 0)
                            {
                                LogIfLoggingIsEnabled("Flushing index begins after AddItemInfos is called and reached threshold", true);

                                writer.WaitForMerges();  
                                writer.Flush(true, true);

                                LogIfLoggingIsEnabled("Flushing index ends after AddItemInfos is called and reached threshold", false);
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {                    
                    string msg = "AddItemInfo failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                }
                finally
                {
                    EndIndexing(ref writer, ref analyzer, ref luceneDir);
                }
            }
        }
        #endregion

        #region DeleteItemInfo(string, string) & DeleteItemAndDescendantInfos(string, string, bool)
        /// <summary>
        /// Deletes exactly one item, matched by the cpkey built from its catalog path and type ID,
        /// and deletes its thumbnail file as well. For a catalog path starting with CIMPATH=,
        /// InternalDeleteItemInfo also removes the items whose property values mention that path.
        /// </summary>
        void IIndexBroker.DeleteItemInfo(string catalogPath, string typeID)
        {                       
            using (AutoReleaseMutex mut = new AutoReleaseMutex(_mut))
            {
                IndexWriter writer = null;
                LuceneDirectory luceneDir = null;
                Analyzer analyzer = null;
                IndexReader reader = null;
                IndexSearcher searcher = null;

                try
                {
                    mut.WaitOne(-1);

                    if (StartIndexingPlus(_indexFolder, out writer, out analyzer, out luceneDir, out reader, out searcher) == false)
                    {
                        EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                        return;
                    }
                                        
                    InternalDeleteItemInfo(ref writer, ref reader, ref searcher, catalogPath, typeID, true);
                }
                catch (System.Exception ex)
                {
                    string msg = "DeleteItemInfo failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                }
                finally
                {
                    EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                }
            }
        }

        /// <summary>
        /// Deletes an item and everything below it. A prefix query on the encoded catalog path
        /// gathers candidates, asking for up to MaxDoc hits but at least one, since a positive
        /// count is required. IsSelfOrDescendant then drops entries that only share the string
        /// prefix, such as GDB.File when deleting GDB.
        /// </summary>
        void IIndexBroker.DeleteItemAndDescendantInfos(string catalogPath, string typeID, bool bDeleteThumbnails)
        {
            using (AutoReleaseMutex mut = new AutoReleaseMutex(_mut))
            {
                IndexWriter writer = null;
                LuceneDirectory luceneDir = null;
                Analyzer analyzer = null;
                IndexReader reader = null;
                IndexSearcher searcher = null;

                try
                {
                    mut.WaitOne(-1);

                    if (StartIndexingPlus(_indexFolder, out writer, out analyzer, out luceneDir, out reader, out searcher) == false)
                    {
                        EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                        return;
                    }

                    // Gather catalog paths
                    Query query1 = new PrefixQuery(new Term(CPKEY, SearchUtils.EncodePath(catalogPath)));
                    TopDocs tdocs1 = searcher.Search(query1, Math.Max(1, reader.MaxDoc));
                    // No key starts with the path, so neither the item nor anything below it is
                    // indexed.
                    if (tdocs1.TotalHits == 0)
                    {
                        EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                        return; // Item doesn't exist
                    }

                    // Following is to provide a way to appoint type, since currently
                    // we're regarding the combination of catalogPath and typeID as item key.
                    //
                    // Empty type indicates find all children that share common root with this catalog path.            
                    if (!string.IsNullOrEmpty(typeID))
                        typeID = SearchUtils.GetEffectiveTypeID(typeID);

                    // A candidate at the path itself matches when the type ID is empty or equals
                    // the effective type; a candidate below the path matches whatever its type.
                    for (int i = 0; i < tdocs1.ScoreDocs.Length; i++)
                    {                     
                            Document doc1 = searcher.Doc(tdocs1.ScoreDocs[i].Doc);
                            if (doc1 != null)
                            {
                                string catPath = SearchUtils.DecodePath(doc1.GetField(CATALOGPATH).GetStringValue());
                                string itemTypeID = doc1.GetField(TYPEID).GetStringValue();
                                if (IsSelfOrDescendant(catalogPath, typeID, catPath, itemTypeID))
                                {
                                    // Deletions go through the writer while the loop reads from
                                    // the snapshot reader opened before it, so the hit list stays
                                    // valid throughout the loop.
                                    InternalDeleteItemInfo(ref writer, ref reader, ref searcher, catPath, itemTypeID, bDeleteThumbnails);
                                }
                            }
                    }
                }
                catch (System.Exception ex)
                {
                    string msg = "DeleteItemAndDescendantInfos failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                }
                finally
                {
                    EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                }
            }
        }

        /// <summary>
        /// Deletes each listed path with all its descendants, whatever their type. Both type
        /// arguments to IsSelfOrDescendant are empty, so every type at the path itself matches.
        /// Null or empty entries are skipped, and a path with no hits moves on to the next one.
        /// </summary>
        void IIndexBroker.DeleteItemInfos(string[] catalogPaths, bool bDeleteThumbnails)
        {
            using (AutoReleaseMutex mut = new AutoReleaseMutex(_mut))
            {
                IndexWriter writer = null;
                LuceneDirectory luceneDir = null;
                Analyzer analyzer = null;
                IndexReader reader = null;
                IndexSearcher searcher = null;

                try
                {
                    mut.WaitOne(-1);

                    if (StartIndexingPlus(_indexFolder, out writer, out analyzer, out luceneDir, out reader, out searcher) == false)
                    {
                        EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                        return;
                    }

                    for (int i = 0; i < catalogPaths.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(catalogPaths[i]))
                        {
                            // Gather catalog paths
                            Query query = new PrefixQuery(new Term(CPKEY, SearchUtils.EncodePath(catalogPaths[i])));
                            TopDocs tdocs = searcher.Search(query, Math.Max(1, reader.MaxDoc));
                            if (tdocs.TotalHits == 0)
                            {
                                continue; // Item doesn't exist
                            }

                            for (int j = 0; j < tdocs.ScoreDocs.Length; j++)
                            {
                                Document doc = searcher.Doc(tdocs.ScoreDocs[j].Doc);
                                if (doc != null)
                                {
                                    string catPath = SearchUtils.DecodePath(doc.GetField(CATALOGPATH).GetStringValue());
                                    string itemTypeID = doc.GetField(TYPEID).GetStringValue();
                                    if (IsSelfOrDescendant(catalogPaths[i], string.Empty, catPath, string.Empty))
                                    {
                                        InternalDeleteItemInfo(ref writer, ref reader, ref searcher, catPath, itemTypeID, bDeleteThumbnails);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    string msg = "DeleteItemInfos failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                }
                finally
                {
                    EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                }
            }
        }
        #endregion

        #region UpdateItemInfo(ref ItemInfoValue)
        /// <summary>
        /// Replaces an existing item. It returns unchanged when required fields are missing or the
        /// item is not indexed; otherwise it deletes the old document, keeping its thumbnail file,
        /// and adds the new one. The final false passed to InternalDeleteItemInfo stops the CIMPATH
        /// sweep, so related map items stay indexed.
        /// </summary>
        void IIndexBroker.UpdateItemInfo(ItemInfoValue infoValue)
        {
            using (AutoReleaseMutex mut = new AutoReleaseMutex(_mut))
            {
                IndexWriter writer = null;
                LuceneDirectory luceneDir = null;
                Analyzer analyzer = null;
                IndexReader reader = null;
                IndexSearcher searcher = null;
                try
                {
                    mut.WaitOne(-1);
                    // This return sits inside the try, so the finally block still calls
                    // EndIndexingPlus, here on references that are all null.
                    if (string.IsNullOrEmpty(infoValue.typeID) ||
                        string.IsNullOrEmpty(infoValue.catalogPath) ||
                        string.IsNullOrEmpty(infoValue.name))
                        return;

                    if (StartIndexingPlus(_indexFolder, out writer, out analyzer, out luceneDir, out reader, out searcher) == false)
                    {
                        EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                        return;
                    }

                    // Do nothing if the item doesn't exist
                    if (!((IIndexBroker)this).GetItemInfoExists(infoValue.catalogPath, infoValue.typeID))
                        return;

                    // Delete the old item if it exists.
                    // NOTE: Don't delete the thumbnail blindly.
                    InternalDeleteItemInfo(ref writer, ref reader, ref searcher, infoValue.catalogPath, infoValue.typeID, false, false);
                   
                    // Add the new one
                    InternalAddItemInfo(ref writer, infoValue);
                }
                catch (System.Exception ex)
                {
                    string msg = "UpdateItemInfo failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                }
                finally
                {
                    EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                }
            }
        }

        /// <summary>
        /// Upserts a batch. Unlike UpdateItemInfo there is no existence check, so an entry that was
        /// never indexed is simply added. Each old document is deleted before the new one is added.
        /// Thumbnails are kept, but the default last argument of InternalDeleteItemInfo lets
        /// CIMPATH paths sweep their related items.
        /// </summary>
        void IIndexBroker.UpdateItemInfos(string[] itemInfos)
        {
            using (AutoReleaseMutex mut = new AutoReleaseMutex(_mut))
            {
                IndexWriter writer = null;
                LuceneDirectory luceneDir = null;
                Analyzer analyzer = null;
                IndexReader reader = null;
                IndexSearcher searcher = null;

                try
                {
                    mut.WaitOne(-1);

                    if (StartIndexingPlus(_indexFolder, out writer, out analyzer, out luceneDir, out reader, out searcher) == false)
                    {
                        EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                        return;
                    }

                    foreach (string itemInfoValueString in itemInfos)
                    {
                        ItemInfoValue infoValue = new ItemInfoValue();
                        infoValue.Deserialize(itemInfoValueString);
                        
                        if (!string.IsNullOrEmpty(infoValue.typeID) && !string.IsNullOrEmpty(infoValue.catalogPath) && !string.IsNullOrEmpty(infoValue.name))
                        {
                            // Delete the old item if it exists.
                            // NOTE: Don't delete the thumbnail blindly.
                            InternalDeleteItemInfo(ref writer, ref reader, ref searcher, infoValue.catalogPath, infoValue.typeID, false);

                            // Add the new one
                            Document doc = ItemInfoValue2Document(ref infoValue);
                            writer.AddDocument(doc);

                            _docCount++;
                            if (_docCount % _flushFactor == 0)
                            {
                                LogIfLoggingIsEnabled("UpdateItemInfos", true);

                                writer.WaitForMerges();
                                writer.Flush(true, true);

                                LogIfLoggingIsEnabled("UpdateItemInfos", false);
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    string msg = "UpdateItemInfos failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                }
                finally
                {
                    EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                }
            }
        }
        #endregion

        #region GetItemInfo(string, string) / GetItemInfoFormSearcher(string, string, IndexSearcher)
        /// <summary>
        /// Returns the single item whose cpkey matches the catalog path and type ID exactly. It
        /// returns a new empty ItemInfoValue when the index cannot be opened, the item is absent or
        /// reading fails. The caller's catalog path is passed to DocumentToItemInfoValue as the
        /// original path.
        /// </summary>
        ItemInfoValue IIndexBroker.GetItemInfo(string catalogPath, string typeID)
        {
            ItemInfoValue value = new ItemInfoValue();

            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                if (PrepareReaderSearcher(out reader, out searcher) == false)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return value;
                }

                Lucene.Net.Search.Query query = new Lucene.Net.Search.TermQuery(new Lucene.Net.Index.Term(CPKEY, SearchUtils.EncodePath(SearchUtils.CatalogPathToCPKey(catalogPath, typeID))));
                TopDocs tdocs = searcher.Search(query, 1);
                if (null == tdocs || tdocs.TotalHits == 0)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return value;
                }

                Document doc = searcher.Doc(tdocs.ScoreDocs[0].Doc);
                DocumentToItemInfoValue(doc, ref value, false, catalogPath);
            }
            catch (System.Exception ex)
            {
                string msg = "GetItemInfo failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }

            return value;
        }
        #endregion

        #region GetItemInfos(string, string)
        /// <summary>
        /// Returns serialized records of every item stored at exactly this catalog path. The prefix
        /// query over the key can also hit descendants and paths that merely share a string prefix,
        /// so a hit is kept only when its decoded catalog path equals the argument, compared
        /// case-sensitively. orgCatalogPath is handed to DocumentToItemInfoValue for each kept
        /// record.
        /// </summary>
        string[] IIndexBroker.GetItemInfos(string catalogPath, string typeID, string orgCatalogPath)
        {
            List<string> itemInfoList = new List<string>();

            IndexReader reader = null;
            IndexSearcher searcher = null;

            try
            {
                if (PrepareReaderSearcher(out reader, out searcher) == false)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return itemInfoList.ToArray();
                }

                Query query = new PrefixQuery(new Term(CPKEY, SearchUtils.EncodePath(SearchUtils.CatalogPathToCPKey(catalogPath, typeID))));
                TopDocs tdocs = searcher.Search(query, _hitLimit);
                if (tdocs.TotalHits == 0)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return itemInfoList.ToArray(); // Item doesn't exist
                }

                Document doc = null;
                for (int i = 0; i < tdocs.TotalHits; i++)
                {
                    doc = searcher.Doc(tdocs.ScoreDocs[i].Doc);
                    if (doc != null && SearchUtils.DecodePath(doc.GetField(CATALOGPATH).GetStringValue()) == catalogPath)
                    {
                        ItemInfoValue value = new ItemInfoValue();
                        DocumentToItemInfoValue(doc, ref value, false, orgCatalogPath);  
                        itemInfoList.Add(value.Serialize());
                    }
                }
            }
            catch (System.Exception ex)
            {
                string msg = "GetItemInfos failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }

            return itemInfoList.ToArray();
        }
        #endregion

        #region GetDescendantInfos(string, string)
        /// <summary>
        /// Finds items related to a map-style path by scanning every document slot up to MaxDoc. It
        /// keeps those whose stored property values contain catalogPath as a substring and that
        /// decode to a non-empty catalog path. When bChildOnly is false, a match marked as a
        /// container is searched again with its own catalog path, and those results are appended.
        /// </summary>
        private ItemInfoValue[] GetMapDescendantInfos(IndexReader reader, string catalogPath, bool bChildOnly)
        {
            List<ItemInfoValue> iivList = new List<ItemInfoValue>();

            // In an oversimplified way
            for (int i = 0; i < reader.MaxDoc; i++)
            {
                Document doc = reader.Document(i);
                string values = doc.GetField(PROPVALUES)?.GetStringValue();
                if (!string.IsNullOrWhiteSpace(values))
                {
                    if (values.Contains(catalogPath))
                    {
                        ItemInfoValue iiv = new ItemInfoValue();
                        DocumentToItemInfoValue(doc, ref iiv);
                        if (!string.IsNullOrWhiteSpace(iiv.catalogPath))
                        {
                            iivList.Add(iiv);

                            // Also going deeper would completely invalidate the effect of child only condition,
                            // because this method doesn't incorporate any context information (i.e. precise item
                            // hierarchy).
                            if (!bChildOnly)
                            {
                                // The container flag is compared ignoring case, so True and TRUE
                                // also lead to recursion.
                                if (!string.IsNullOrWhiteSpace(iiv.isContainer) && iiv.isContainer.Equals("true", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    ItemInfoValue[] childIIVs = GetMapDescendantInfos(reader, iiv.catalogPath, bChildOnly);
                                    if (childIIVs.Count() > 0)
                                    {
                                        iivList.AddRange(childIIVs);
                                    }
                                }
                            }

                        }
                    }
                }
            }
            return iivList.ToArray();
        }

        /// <summary>
        /// Returns serialized descendants of a path. A path starting with CIMPATH= is resolved
        /// through GetMapDescendantInfos, which ignores typeID, orgCatalogPath and bIncludingSelf.
        /// Other paths use a prefix query capped at _hitLimit; the item itself is skipped unless
        /// bIncludingSelf is set, mosaic items are skipped, and only real self-or-descendant
        /// matches are kept.
        /// </summary>
        string[] IIndexBroker.GetDescendantInfos(string catalogPath, string typeID, string orgCatalogPath, bool bChildOnly, bool bIncludingSelf)
        {
            List<string> itemInfoList = new List<string>();

            IndexReader reader = null;
            IndexSearcher searcher = null;

            try
            {
                if (PrepareReaderSearcher(out reader, out searcher) == false)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return itemInfoList.ToArray();
                }

                if (catalogPath.StartsWith("CIMPATH="))
                {
                    foreach(ItemInfoValue iiv in GetMapDescendantInfos(reader, catalogPath, bChildOnly))
                    {
                        itemInfoList.Add(iiv.Serialize());
                    }
                }
                else
                {
                    Query query = new PrefixQuery(new Term(CPKEY, SearchUtils.EncodePath(catalogPath)));
                    TopDocs tdocs = searcher.Search(query, _hitLimit);
                    if (tdocs.TotalHits == 0)
                    {
                        CleanUpReaderSearcher(ref reader, ref searcher);
                        return itemInfoList.ToArray();
                    }

                    // Following is to provide a way to appoint type, since currently
                    // we're regarding the combination of catalogPath and typeID as item key.
                    //
                    // Empty type indicates find all children that share common root with this catalog path.
                    if (!string.IsNullOrEmpty(typeID))
                        typeID = SearchUtils.GetEffectiveTypeID(typeID);
                    
                    Document doc = null;
                    string catPath = "";
                    for (int i = 0; i < tdocs.TotalHits; i++)
                    {
                        doc = searcher.Doc(tdocs.ScoreDocs[i].Doc);
                        if (doc != null)
                        {
                            catPath = SearchUtils.DecodePath(doc.GetField(CATALOGPATH).GetStringValue());
                            string itemTypeID = doc.GetField(TYPEID).GetStringValue();

                            // The self test is an exact, case-sensitive comparison with the
                            // decoded path.
                            if (!bIncludingSelf && (catPath == catalogPath))
                                continue;

                            if (IsMosaicItem(doc))
                                continue;
                            if (IsSelfOrDescendant(catalogPath, typeID, catPath, itemTypeID))
                            {               
                                // Eliminate items such as "GDB" that's descendant only in a meaning of string,
                                // if we're looking for children of "GDB.File" folder
                                if (bChildOnly)
                                {
                                    // For child-only queries, the part after the parent path and
                                    // its separator must not contain another backslash: with
                                    // parent C:\a, C:\a\b is kept and C:\a\b\c is dropped. The
                                    // item itself is exempt, since cutting its own length plus one
                                    // would leave nothing to test.
                                    if (!catPath.Equals(catalogPath, StringComparison.InvariantCultureIgnoreCase) &&
                                        catPath.Substring(catalogPath.Length + 1).Contains('\\'))
                                    {
                                        continue;
                                    }
                                }

                                ItemInfoValue value = new ItemInfoValue();                               
                                DocumentToItemInfoValue(doc, ref value);

                                // Adjust name and virtual catalog path, in case the item is renamed or thumbnails
                                // are indexed with different names yet having same info
                                // otherwise.
                                if (catalogPath != orgCatalogPath && !string.IsNullOrEmpty(orgCatalogPath))
                                {
                                    if (orgCatalogPath.EndsWith("\\"))
                                    {
                                        orgCatalogPath = orgCatalogPath.Substring(0, orgCatalogPath.Length - 1);
                                    }

                                    value.catalogPath = value.catalogPath.Replace(catalogPath, orgCatalogPath);
                                    if (!string.IsNullOrEmpty(value.thumbnailPath))
                                    {
                                        value.thumbnailPath = value.thumbnailPath.Replace(catalogPath, orgCatalogPath);
                                    }
                                    if (!string.IsNullOrEmpty(value.physicalPath))
                                    {
                                        value.physicalPath = value.physicalPath.Replace(catalogPath, orgCatalogPath);
                                    }
                                }

                                itemInfoList.Add(value.Serialize());
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                string msg = "GetDescendantInfos failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }

            return itemInfoList.ToArray();
        }
        #endregion

        #region GetDescendantPaths(string, string)
        /// <summary>
        /// Applies the same filtering as the non-map branch of GetDescendantInfos, with a few
        /// differences. The prefix is the key from CatalogPathToCPKey(catalogPath, typeID), and the
        /// item itself is always excluded. Only decoded catalog paths are returned, remapped to
        /// orgCatalogPath when that is given and differs.
        /// </summary>
        string[] IIndexBroker.GetDescendantPaths(string catalogPath, string typeID, string orgCatalogPath, bool bChildOnly)
        {
            List<string> catPathList = new List<string>();

            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                if (PrepareReaderSearcher(out reader, out searcher) == false)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return catPathList.ToArray();
                }

                Query query = new PrefixQuery(new Term(CPKEY, SearchUtils.EncodePath(SearchUtils.CatalogPathToCPKey(catalogPath, typeID))));
                TopDocs tdocs = searcher.Search(query, _hitLimit);
                if (tdocs.TotalHits == 0)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return catPathList.ToArray();
                }

                // Following is to provide a way to appoint type, since currently
                // we're regarding the combination of catalogPath and typeID as item key.
                //
                // Empty type indicates find all children that share common root with this catalog path.
                if (!string.IsNullOrEmpty(typeID))
                    typeID = SearchUtils.GetEffectiveTypeID(typeID);

                string catPath = "";
                for (int i = 0; i < tdocs.TotalHits; i++)
                {
                    Document doc = searcher.Doc(tdocs.ScoreDocs[i].Doc);
                    if (doc != null)
                    {
                        catPath = SearchUtils.DecodePath(doc.GetField(CATALOGPATH).GetStringValue());
                        string itemTypeID = doc.GetField(TYPEID).GetStringValue();

                        if (catPath == catalogPath)  // Self-ignore
                            continue;

                        if (IsMosaicItem(doc))
                            continue;

                        if (IsSelfOrDescendant(catalogPath, typeID, catPath, itemTypeID))
                        {
                            // Eliminate items such as "GDB" that's descendant only in a meaning of string,
                            // if we're looking for children of "GDB.File" folder
                            if (bChildOnly)
                            {
                                // Child-only rule as in GetDescendantInfos: a backslash after the
                                // parent path and its separator marks a grandchild or a deeper
                                // item.
                                string substr = catPath.Substring(catalogPath.Length + 1);
                                if (substr.Contains('\\'))
                                {
                                    continue;
                                }
                            }

                            if (catalogPath != orgCatalogPath && !string.IsNullOrEmpty(orgCatalogPath))
                            {
                                if (orgCatalogPath.EndsWith("\\"))
                                {
                                    orgCatalogPath = orgCatalogPath.Substring(0, orgCatalogPath.Length - 1);
                                }
                                catPath = catPath.Replace(catalogPath, orgCatalogPath);
                            }
                            catPathList.Add(catPath);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                string msg = "GetDescendantPaths failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }

            return catPathList.ToArray();
        }
        #endregion

        #region GetMosaicItemInfos(string, string)
        // In the master MD case, the item type is "mosaic_dataset_item".
        string[] IIndexBroker.GetMosaicItemInfos(string catalogPath, string typeID, string orgCatalogPath)
        {
            // Collects the direct children of a path whose type ID is mosaic_dataset_item, the
            // items that the descendant queries leave out. Results are serialized and remapped to
            // orgCatalogPath in the same way as in GetDescendantInfos.
            List<string> itemList = new List<string>();

            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                if (PrepareReaderSearcher(out reader, out searcher) == false)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return itemList.ToArray();
                }

                Query query = new PrefixQuery(new Term(CPKEY, SearchUtils.EncodePath(SearchUtils.CatalogPathToCPKey(catalogPath, typeID))));
                TopDocs tdocs = searcher.Search(query, _hitLimit);
                if (tdocs.TotalHits == 0)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return itemList.ToArray();
                }

                // Following is to provide a way to appoint type, since currently
                // we're regarding the combination of catalogPath and typeID as item key.
                //
                // Empty type indicates find all children that share common root with this catalog path.
                if (!string.IsNullOrEmpty(typeID))
                    typeID = SearchUtils.GetEffectiveTypeID(typeID);

                string catPath = "";
                for (int i = 0; i < tdocs.TotalHits; i++)
                {
                    Document doc = searcher.Doc(tdocs.ScoreDocs[i].Doc);
                    if (doc != null)
                    {
                        catPath = SearchUtils.DecodePath(doc.GetField(CATALOGPATH).GetStringValue());
                        if (catPath == catalogPath)  // Self-ignore
                            continue;

                        // No IsSelfOrDescendant test follows, so a match rests on the key prefix
                        // and on the single-level test below.
                        if (!IsMosaicItem(doc))
                            continue;

                        // Eliminate items such as "GDB" that's descendant only in a meaning of string,
                        // if we're looking for children of "GDB.File" folder
                        string substr = catPath.Substring(catalogPath.Length + 1);
                        if (substr.Contains('\\'))
                        {
                            continue;
                        }

                        ItemInfoValue value = new ItemInfoValue();
                        DocumentToItemInfoValue(doc, ref value);

                        // Adjust name and virtual catalog path, in case the item is renamed or thumbnails
                        // are indexed with different names yet having same info
                        // otherwise.
                        if (catalogPath != orgCatalogPath && !string.IsNullOrEmpty(orgCatalogPath))
                        {
                            if (orgCatalogPath.EndsWith("\\"))
                            {
                                orgCatalogPath = orgCatalogPath.Substring(0, orgCatalogPath.Length - 1);
                            }

                            value.catalogPath = value.catalogPath.Replace(catalogPath, orgCatalogPath);
                            if (!string.IsNullOrEmpty(value.thumbnailPath))
                            {
                                value.thumbnailPath = value.thumbnailPath.Replace(catalogPath, orgCatalogPath);
                            }
                            if (!string.IsNullOrEmpty(value.physicalPath))
                            {
                                value.physicalPath = value.physicalPath.Replace(catalogPath, orgCatalogPath);
                            }
                        }

                        itemList.Add(value.Serialize());
                    }
                }
            }
            catch (System.Exception ex)
            {
                string msg = "GetMosaicItemInfos failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }

            return itemList.ToArray();
        }
        #endregion

        #region IsExist(string, string)
        /// <summary>
        /// Reports whether a document with an exact cpkey match exists for the catalog path and
        /// type ID; any failure, including a missing index, gives false.
        /// </summary>
        bool IIndexBroker.GetItemInfoExists(string catalogPath, string typeID)
        {
            bool bExists = false;

            IndexReader reader = null;
            IndexSearcher searcher = null;

            try
            {
                if (PrepareReaderSearcher(out reader, out searcher) == false)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return bExists;
                }

                searcher = new Lucene.Net.Search.IndexSearcher(reader);

                Query query = new Lucene.Net.Search.TermQuery(new Lucene.Net.Index.Term(CPKEY, SearchUtils.EncodePath(SearchUtils.CatalogPathToCPKey(catalogPath, typeID))));
                TopDocs tdocs = searcher.Search(query, 1);
                // Returning from inside the try still runs the finally block, so the reader is
                // disposed after the result has been computed.
                return (null != tdocs && tdocs.TotalHits > 0);
            }
            catch (System.Exception )
            {
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }

            return bExists;
        }
        #endregion

        #region IsDecendantIndexed(string, string)
        /// <summary>
        /// Reports whether at least one non-mosaic descendant of the item is indexed. Fewer than
        /// two prefix hits gives false at once, since the item itself accounts for one of them.
        /// Otherwise the first hit that is neither the item itself nor a mosaic item and that
        /// passes IsSelfOrDescendant ends the loop with true.
        /// </summary>
        bool IIndexBroker.IsDescendantIndexed(string catalogPath, string typeID)
        {
            bool bIndexed = false;

            IndexReader reader = null;
            IndexSearcher searcher = null;

            try
            {
                if (PrepareReaderSearcher(out reader, out searcher) == false)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return bIndexed;
                }

                Query query = new PrefixQuery(new Term(CPKEY, SearchUtils.EncodePath(SearchUtils.CatalogPathToCPKey(catalogPath, typeID))));
                TopDocs tdocs = searcher.Search(query, _hitLimit);
                if (tdocs.TotalHits < 2)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return bIndexed;
                }

                if (!string.IsNullOrEmpty(typeID))
                    typeID = SearchUtils.GetEffectiveTypeID(typeID);

                int count = 0;
                string catPath = "";
                for (int i = 0; i < tdocs.TotalHits; i++)
                {
                    Document doc = searcher.Doc(tdocs.ScoreDocs[i].Doc);
                    if (doc != null)
                    {
                        catPath = SearchUtils.DecodePath(doc.GetField(CATALOGPATH).GetStringValue());
                        string itemTypeID = doc.GetField(TYPEID).GetStringValue();

                        if (catPath == catalogPath)  // Self-ignore
                            continue;

                        if (IsMosaicItem(doc))
                            continue;

                        if (IsSelfOrDescendant(catalogPath, typeID, catPath, itemTypeID))
                        {
                            count++;
                            if (count > 0)
                            {
                                bIndexed = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                string msg = "GetDescendantPaths failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }

            return bIndexed;
        }
        #endregion

        #region ItemInfoCount property
        /// <summary>
        /// Counts live documents: NumDocs leaves out deleted documents that MaxDoc still includes.
        /// The active folder is used, falling back to the default folder when none is set, and any
        /// failure gives 0.
        /// </summary>
        int IIndexBroker.GetItemInfoCount()
        {
            IndexReader reader = null;
            int count = 0;
            try
            {
                reader = OpenIndexReader(_indexFolder);
                if (null != reader)
                {
                    count = reader.NumDocs;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (null != reader)
                {
                    reader.Dispose();
                }
            }
            return count;
        }
        /// <summary>
        /// Sums prefix-query match counts for a comma-separated list of folders, each converted by
        /// SearchUtils.PathToIndexedPath against the active index folder. TotalHits is the full
        /// match count, not the number of hits requested. With two folders matching 3 and 5
        /// documents the result is 8, and a document under both prefixes is counted twice.
        /// </summary>
        int IIndexBroker.GetItemInfoCount2(string targetFolders)
        {
            if (string.IsNullOrEmpty(targetFolders))
            {
                return 0;
            }

            int count = 0;
            IndexReader reader = null;
            IndexSearcher searcher = null;

            try
            {
                if (PrepareReaderSearcher(out reader, out searcher) == false)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return 0;
                }

                string[] folders = targetFolders.Split(',');
                foreach (string folder in folders)
                {
                    Query query = new Lucene.Net.Search.PrefixQuery(new Term(CPKEY, SearchUtils.EncodePath(SearchUtils.PathToIndexedPath(_indexFolder, folder))));
                    TopDocs tdocs = searcher.Search(query, _hitLimit);
                    count += tdocs.TotalHits;
                }
            }
            catch
            {
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }
            return count;
        }
        #endregion

        #region IsIndexValid(LPCWSTR, LPWSTR)
        /// <summary>
        /// Reports whether indexFolder exists, holds the segments.gen file and opens as a Lucene
        /// index; any failure gives false.
        /// </summary>
        bool IIndexBroker.GetIsIndexValid(string indexFolder)
        {
            IndexReader reader = null;
            bool bValid = false;
            try
            {
                reader = OpenIndexReader(indexFolder);
                if (null == reader)
                {
                    return false;
                }
                bValid = IsValidIndex(indexFolder, ref reader);
            }
            catch (System.Exception )
            {
            }
            finally
            {
                if (null != reader)
                {
                    reader.Dispose();
                }
            }
            return bValid;
        }
        #endregion

        #region IsIndexUpToDate(string)
        /// <summary>
        /// Decides once per process whether the index uses the current layout and caches the answer
        /// in static fields. The index is current when any document has a term in the size field,
        /// or failing that when IndexingConfig.cfg under local application data has a Version above
        /// 2. Either way, the answer turns false if any field named minx exists. The call also
        /// makes indexFolder the active folder for every instance.
        /// </summary>
        bool IIndexBroker.GetIsIndexUpToDate(string indexFolder)
        {
            // After the first real check, and also for an empty argument, the cached value is
            // returned; before any check it is false.
            if (_bUpdateToDateChecked || string.IsNullOrEmpty(indexFolder))
            {
                return _bUpdateToDate;
            }

            IndexReader reader = null;
            IndexSearcher searcher = null;
            _indexFolder = indexFolder;

            _bUpdateToDateChecked = true;
            try
            {
                if (PrepareReaderSearcher(out reader, out searcher))
                {
                    // A Term built from a field name alone has empty text, so this prefix query
                    // matches every term of the size field. Only whether TotalHits is above zero
                    // matters, so five hits are plenty.
                    Term term = new Term(SIZE);
                    PrefixQuery query = new PrefixQuery(term);
                    TopDocs tDocs = searcher.Search(query, 5);

                    using (AutoReleaseMutex mut = new AutoReleaseMutex(_mut))
                    {
                        _bUpdateToDateChecked = true;
                        _bUpdateToDate = tDocs.TotalHits > 0;

                        if (!_bUpdateToDate)
                        {
                            string setupConfigPath = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\ESRI\\Index\\Config\\IndexingConfig.cfg";
                            if (File.Exists(setupConfigPath))
                            {
                                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                                xmlDoc.Load(setupConfigPath);
                                System.Xml.XmlNode node = xmlDoc.DocumentElement.SelectSingleNode("/IndexingConfiguration/Version");
                                if (node != null)
                                {
                                    int ver = 0;
                                    // TryParse leaves 0 for text that is not an integer. So a
                                    // Version of 3 marks the index current, while 2, blank or
                                    // non-numeric text leave it as it was.
                                    int.TryParse(node.InnerText, out ver);
                                    if (ver > 2)
                                    {
                                        _bUpdateToDate = true;
                                    }
                                }
                            }
                        }

                        if (_bUpdateToDate)
                        {
                            // Field information is merged across all segments, so a single segment
                            // that still holds a minx field marks the whole index as outdated.
                            bool found = MultiFields.GetMergedFieldInfos(reader).Any(fi => fi.Name == "minx");
                            if (found)
                            {
                                _bUpdateToDate = false;
                            }
                        }

                    }
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }

            return _bUpdateToDate;
        }
        #endregion

        #region MergeIndexes(LPCWSTR, LPCWSTR)
        /// <summary>
        /// Merges the index in fromIndexFolder into toIndexFolder under the mutex. An invalid
        /// source is deleted and the call ends, a missing or empty target gets the source files
        /// copied as they are, and an invalid target is emptied but kept. Otherwise a writer opens
        /// on the target; with bReplace every source key is first deleted from it, and then the
        /// source reader is added. The finally block releases the readers, closes the writer and
        /// removes the source folder.
        /// </summary>
        void IIndexBroker.MergeIndexes(string toIndexFolder, string fromIndexFolder, bool bReplace)
        {
            IndexReader fromReader = null;
            IndexReader toReader = null;
            using (AutoReleaseMutex mut = new AutoReleaseMutex(_mut))
            {
                IndexWriter writer = null;
                LuceneDirectory luceneDir = null;
                Analyzer analyzer = null;

                try
                {
                    mut.WaitOne(-1);

                    // First, an validation of the source index
                    if (IsValidIndex(fromIndexFolder, ref fromReader) == false)
                    {
                        // An unusable source folder is removed before returning; the finally block
                        // then tries the same removal again, and any error there is caught.
                        CleanupAfterMerging(fromIndexFolder);
                        return;
                    }

                    LogIfLoggingIsEnabled("Merge index begin", true);

                    // If target index doesn't exist, copy all the files to it
                    if (!Directory.Exists(toIndexFolder) || (!Directory.GetFiles(toIndexFolder).Any()))
                    {
                        GenerateFolderIfNotExists(toIndexFolder);
                        string[] files = Directory.GetFiles(fromIndexFolder);
                        foreach (string file in files)
                        {
                            string toFile = Path.Combine(toIndexFolder, Path.GetFileName(file));
                            // File.Copy without overwrite; the target was just found to be missing
                            // or without files, so these names cannot collide with files already
                            // at its top level.
                            File.Copy(file, toFile);
                        }

                        // Done as outcome of initial merge (or first merge)
                        LogIfLoggingIsEnabled("Merge index end (initial merge): successful", false);

                        if (null != fromReader)
                        {
                            fromReader.Dispose();
                        }

                        // The finally block still runs after this return, so the source files are
                        // removed once they have been copied.
                        return;
                    }
                    else
                    {
                        // Second, if target is not valid index, remove all the files in it and set it to empty
                        if (IsValidIndex(toIndexFolder, ref toReader) == false)
                        {
                            // The target folder keeps existing but loses its files. StartIndexing
                            // then builds a new empty index there, because it opens in
                            // create-or-append mode.
                            CleanupAfterMerging(toIndexFolder, false);
                        }
                    }

                    if (StartIndexing(toIndexFolder, out writer, out analyzer, out luceneDir) == false)
                    {
                        EndIndexing(ref writer, ref analyzer, ref luceneDir);
                        return;
                    }
                    
                    writer.WaitForMerges();

                    if (bReplace)
                    {
                        if (fromReader == null)
                        {
                            EndIndexing(ref writer, ref analyzer, ref luceneDir);
                            return;
                        }
                        int maxDoc2 = fromReader.MaxDoc;
                        for (int i = 0; i < maxDoc2; ++i)
                        {
                            Document doc = fromReader.Document(i);
                            if (doc != null)
                            {
                                // Deletes by the raw stored cpkey string, which is the same
                                // encoded value that was indexed unanalyzed. This removes any
                                // target document for the same item, so AddIndexes does not leave
                                // two copies of it.
                                writer.DeleteDocuments(new Term(CPKEY, doc.GetField(CPKEY).GetStringValue()));
                                _docCount++;
                                if (_docCount % _flushFactor == 0)
                                {
                                    LogIfLoggingIsEnabled("Merge index - flush", true);

                                    writer.Flush(true, true);
                                    LogIfLoggingIsEnabled("Merge index - flush", false);
                                }
                            }
                        }
                    }

                    IndexReader[] readersToAdd = new IndexReader[] { fromReader };
                    // AddIndexes copies every document of the source reader into the target as new
                    // segments without comparing keys; with bReplace false, a key present in both
                    // indexes ends up twice.
                    writer.AddIndexes(readersToAdd);

                    _loggedIndexFolder = fromIndexFolder;
                    LogIfLoggingIsEnabled("Merge index end: successful.", false);
                }
                catch (System.Exception ex)
                {
                    string msg = "Merge index end: AddIndexes to final destination failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                }
                finally
                {
                    if (null != toReader)
                    {
                        toReader.Dispose();
                    }

                    if (null != fromReader)
                    {
                        fromReader.Dispose();
                    }

                    EndIndexing(ref writer, ref analyzer, ref luceneDir);

                    CleanupAfterMerging(fromIndexFolder);
                }
            }
        }
        #endregion

        #region DeleteAll(LPCWSTR)
        /// <summary>
        /// Removes every document from the index in indexFolder and commits at once. It does this
        /// without the mutex and without an analyzer, since deleting analyzes no text. Failures,
        /// such as a missing folder or a write lock held elsewhere, are swallowed.
        /// </summary>
        void IIndexBroker.DeleteAll(string indexFolder)
        {
            try
            {
                IndexWriter writer = null;
                LuceneDirectory luceneDir = Lucene.Net.Store.FSDirectory.Open(new System.IO.DirectoryInfo(indexFolder));
                IndexWriterConfig config = new IndexWriterConfig(LuceneVersion.LUCENE_48, null);
                writer = new Lucene.Net.Index.IndexWriter(luceneDir, config);
                
                writer.DeleteAll();
                writer.Commit();

                writer.Dispose();
            }
            catch
            {
            }
        }
        #endregion

        #region AddIndexesIfNotExist(string, string)
        /// <summary>
        /// Works like MergeIndexes without bReplace, but copies source documents one at a time and
        /// skips any whose cpkey already exists in the target. The target reader is opened before
        /// the writer, so documents added during this call are not seen by the check. _docCount
        /// also advances for skipped documents, which shifts when flushes happen.
        /// </summary>
        void IIndexBroker.AddIndexesIfNotExist(string toIndexFolder, string fromIndexFolder)
        {
            using (AutoReleaseMutex mut = new AutoReleaseMutex(_mut))
            {
                IndexWriter writer = null;
                LuceneDirectory luceneDir = null;
                Analyzer analyzer = null;
                IndexReader fromReader = null;
                IndexReader toReader = null;

                try
                {
                    mut.WaitOne(-1);

                    if (IsValidIndex(fromIndexFolder, ref fromReader) == false)
                    {
                        CleanupAfterMerging(fromIndexFolder);
                        return;
                    }

                    LogIfLoggingIsEnabled("Merge index begin", true);

                    if (!Directory.Exists(toIndexFolder) || (!Directory.GetFiles(toIndexFolder).Any()))
                    {
                        GenerateFolderIfNotExists(toIndexFolder);
                        string[] files = Directory.GetFiles(fromIndexFolder);
                        foreach (string file in files)
                        {
                            string toFile = Path.Combine(toIndexFolder, Path.GetFileName(file));
                            File.Copy(file, toFile);
                        }
                        // Done as outcome of initial merge (or first merge)
                        LogIfLoggingIsEnabled("Merge index end (initial merge): successful", false);

                        if (null != fromReader)
                        {
                            fromReader.Dispose();
                        }

                        return;
                    }
                    else
                    {
                        if (IsValidIndex( toIndexFolder, ref toReader) == false)
                        {
                            CleanupAfterMerging( toIndexFolder, false);
                        }
                    }

                    if (StartIndexing( toIndexFolder, out writer, out analyzer, out luceneDir) == false)
                    {
                        if (null != fromReader)
                        {
                            fromReader.Dispose();
                        }
                        if (null != toReader)
                        {
                            toReader.Dispose();
                        }
                        EndIndexing(ref writer, ref analyzer, ref luceneDir);

                        return;
                    }

                    writer.WaitForMerges();

                    // fromReader is not null here, because IsValidIndex returned true, and it does
                    // so only after opening the reader.
                    int maxDoc = fromReader.MaxDoc;
                    for (int i = 0; i < maxDoc; ++i)
                    {
                        var doc = fromReader.Document(i);
                        if (doc != null)
                        {
                            var cpKey = doc.GetField(CPKEY).GetStringValue();
                            // A new IndexSearcher is built for every document. When the target
                            // failed validation, toReader is null and every source document is
                            // added.
                            bool bExists = (null != toReader) && new IndexSearcher(toReader).Search(new TermQuery(new Term(CPKEY, cpKey)), 1).TotalHits > 0;

                            if (!bExists)
                            {
                                writer.AddDocument(doc);
                            }

                            _docCount++;
                            if (_docCount % _flushFactor == 0)
                            {

                                LogIfLoggingIsEnabled("AddIndexesIfNotExist", true);

                                writer.Flush(true, true);

                                LogIfLoggingIsEnabled("AddIndexesIfNotExist", false);
                            }
                        }
                    }

                    LogIfLoggingIsEnabled("Merge index end: successful.", false);
                }
                catch (System.Exception ex)
                {
                    string msg = "Add Indexes to final destination failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                }
                finally
                {
                    if (null != toReader)
                    {
                        toReader.Dispose();
                    }

                    if (null != fromReader)
                    {
                        fromReader.Dispose();
                    }

                    EndIndexing(ref writer, ref analyzer, ref luceneDir);

                    CleanupAfterMerging( fromIndexFolder);
                }
            }
        }
        #endregion

        #region OnRename(ref ItemInfoValue, ref ItemInfoValue)
        /// <summary>
        /// A rename is handled as a move with bDeleteOriginal set to true.
        /// </summary>
        void IIndexBroker.OnRename(ItemInfoValue orgInfoValue, ItemInfoValue newInfoValue)
        {
            ((IIndexBroker)this).OnMove(orgInfoValue, newInfoValue, true);
        }
        #endregion

        #region OnMove(ref ItemInfoValue, ref ItemInfoValue, IIndex, bool)
        /// <summary>
        /// Moves or renames an item and its descendants under the mutex; thumbnail files are never
        /// deleted here. When the old and new catalog paths are equal ignoring case, the record is
        /// replaced by newInfoValue. For types starting with cim_, related map items also get the
        /// old name segment in their virtualCatalogPath property replaced. Otherwise every
        /// self-or-descendant of the old key is re-added under the new path, and with
        /// bDeleteOriginal set its old record is removed.
        /// </summary>
        void IIndexBroker.OnMove(ItemInfoValue orgInfoValue,
                           ItemInfoValue newInfoValue, 
                           bool bDeleteOriginal)
        {
            using (AutoReleaseMutex mut = new AutoReleaseMutex(_mut))
            {
                IndexWriter writer = null;
                LuceneDirectory luceneDir = null;
                Analyzer analyzer = null;
                IndexReader reader = null;
                IndexSearcher searcher = null;

                try
                {
                    mut.WaitOne(-1);

                    if (StartIndexingPlus(_indexFolder, out writer, out analyzer, out luceneDir, out reader, out searcher) == false)
                    {
                        EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                        return;
                    }
                    
                    // If the source and destination paths are the same, it can be either one the following case:
                    // 1) The item is copied, named as copy of ..., only with virtual catalogpath changed.
                    //    It's necessary to add a record to index.
                    // 2) The item is renamed.
                    // These 2 cases needs to be treated differently.
                    //
                    // For case 2, a record with the same source and destination is inserted at the beginning of 
                    // Rename operation, hey, it doesn't matter, we're going to handle it here:
                    //  a) GetItemInfo(orgInfo, src_index)
                    //  b) Delete the original item and add the new one.
                    if (orgInfoValue.catalogPath.Equals(newInfoValue.catalogPath, StringComparison.CurrentCultureIgnoreCase))
                    {
                        ItemInfoValue iiv = ((IIndexBroker)this).GetItemInfo(orgInfoValue.catalogPath, orgInfoValue.typeID);

                        // 3.24 Another InternalDeleteItemInfo call with bDeleteThumbnail parameter setting to false
                        // was added to take the possibility of deleting the thumbnail into account, as the rename operation
                        // in GDB doesn't trigger thumbnail update and may result in losing item's thumbnail.
                        if (bDeleteOriginal)
                        {
                            InternalDeleteItemInfo(ref writer, ref reader, ref searcher, orgInfoValue.catalogPath, orgInfoValue.typeID, false);
                        }
                        InternalAddItemInfo(ref writer, newInfoValue);

                        // Related map items are found through the old catalog path inside their
                        // property values. The full-depth search runs on the snapshot reader, so
                        // the records just re-added are not among the results.
                        if (orgInfoValue.typeID.StartsWith("cim_"))
                        {                           
                            // Sync. descendant info
                            var mapKids = GetMapDescendantInfos(reader, orgInfoValue.catalogPath, false);  // Full descendants

                            if (mapKids.Count() > 0)
                            {
                                foreach (var kid in mapKids)
                                {
                                    var iiv2 = kid;
                                    // Only the name followed by a backslash is replaced. With old
                                    // name Roads and new name Streets, a value ending in
                                    // \Roads\Layer becomes \Streets\Layer, while RoadsNorth\Layer
                                    // is left alone.
                                    string pv = ItemInfoUtils.GetPropertyValue(ref iiv2, "virtualCatalogPath").Replace(orgInfoValue.name + "\\", newInfoValue.name + "\\");
                                    ItemInfoUtils.UpdatePropertyValue(ref iiv2, "virtualCatalogPath", pv);
                                    if (bDeleteOriginal)
                                    {
                                        InternalDeleteItemInfo(ref writer, ref reader, ref searcher, kid.catalogPath, kid.typeID, false);
                                    }
                                    // For each child the delete comes before the add, so the newly
                                    // added record with the same key is the one that survives.
                                    InternalAddItemInfo(ref writer, iiv2);
                                }
                            }
                        }

                        // Closes the session here; the return then passes through the finally
                        // block, whose EndIndexingPlus finds every reference already null.
                        EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                        return;
                    }

                    // The old key is used as a prefix, so the hits include the item, its
                    // descendants and unrelated items that share the string prefix;
                    // IsSelfOrDescendant removes the last group.
                    Query query = new PrefixQuery(new Term(CPKEY, SearchUtils.EncodePath(SearchUtils.CatalogPathToCPKey(orgInfoValue.catalogPath, orgInfoValue.typeID))));
                    TopDocs tdocs = searcher.Search(query, _hitLimit);
                    if (tdocs.TotalHits == 0)
                    {
                        EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                        return; // Item doesn't exist
                    }

                    Document doc = null;
                    for (int i = 0; i < tdocs.TotalHits; i++)
                    {
                        doc = searcher.Doc(tdocs.ScoreDocs[i].Doc);
                        if (null != doc)
                        {
                            string catPath = SearchUtils.DecodePath(doc.GetField(CATALOGPATH).GetStringValue());
                            string typeID = doc.GetField(TYPEID).GetStringValue();
                            if (IsSelfOrDescendant(orgInfoValue.catalogPath, orgInfoValue.typeID, catPath, typeID))
                            {
                                // Restore the instance from new name space for its old type 
                                // OR Add directly for different item type.
                                if (orgInfoValue.isContainer.Equals("true", StringComparison.CurrentCultureIgnoreCase) ||
                                    orgInfoValue.typeID.Equals(newInfoValue.typeID, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    ItemInfoValue iiv = new ItemInfoValue();
                                    DocumentToItemInfoValue(doc, ref iiv, true);
                                    // Replace swaps every occurrence. With old path C:\a\old and
                                    // new path C:\a\new, the child C:\a\old\x becomes C:\a\new\x.
                                    iiv.catalogPath = iiv.catalogPath.Replace(orgInfoValue.catalogPath, newInfoValue.catalogPath);

                                    // Reset its modified time.
                                    iiv.lastModifiedTime = newInfoValue.lastModifiedTime;
                                    if (!string.IsNullOrEmpty(iiv.physicalPath))
                                    {
                                        iiv.physicalPath = iiv.physicalPath.Replace(orgInfoValue.catalogPath, newInfoValue.catalogPath);
                                    }
                                    // Only the moved item itself takes the new name. Its title
                                    // follows only when the old title was just the old name, so a
                                    // custom title is kept.
                                    if (orgInfoValue.catalogPath == catPath)
                                    {
                                        iiv.name = newInfoValue.name;
                                        if (orgInfoValue.name == orgInfoValue.title)
                                        {
                                            iiv.title = newInfoValue.name;
                                        }
                                    }

                                    InternalAddItemInfo(ref writer, iiv);

                                    // To get rid of redundant data, such as children of old item path,
                                    // just delete the orginal one item with doc id.
                                    //
                                    // If the original record is to be deleted, it must be with up-to-date (GetDescendantInfo prepared)
                                    // name and title property.
                                    if (bDeleteOriginal)
                                    {
                                        InternalDeleteItemInfo(ref writer, ref reader, ref searcher, catPath, typeID, false);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    string msg = "OnMove failed! Detailed message: " + ex.Message;
                    LogIfLoggingIsEnabled(msg, false);
                }
                finally
                {
                    EndIndexingPlus(ref writer, ref analyzer, ref luceneDir, ref reader, ref searcher);
                }
            }
        }
        #endregion

        #region GetThumbnailPath(string, string)
        /// <summary>
        /// Returns the thumbnail path for one item as resolved by InternalGetThumbnail against the
        /// active index folder; an index that cannot be opened gives an empty string.
        /// </summary>
        string IIndexBroker.GetThumbnailPath(string catalogPath, string typeID)
        {
            string thumbnailPath = string.Empty;

            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                if (PrepareReaderSearcher(out reader, out searcher) == false)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return thumbnailPath;
                }

                thumbnailPath = InternalGetThumbnail(catalogPath, typeID, reader, searcher);
            }
            catch (System.Exception )
            {
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }

            return thumbnailPath;
        }
        /// <summary>
        /// Answers a batch of lookups given as catalogPath,typeID pairs separated by |, returning
        /// the results joined by | in the same order. An empty result is written as a single space
        /// so positions still line up: for two pairs where only the first has a thumbnail, the
        /// output is its path, a |, then a space. Each pair is split at its first comma, so the
        /// catalog path must not contain one.
        /// </summary>
        string IIndexBroker.GetThumbnailPaths(string cpsAndTypeIDs)
        {
            string thumbnailPaths = string.Empty;
            
            if (string.IsNullOrEmpty(cpsAndTypeIDs))
                return thumbnailPaths;

            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                bool bFirst = true;
                if (PrepareReaderSearcher(out reader, out searcher) == false)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return thumbnailPaths;
                }

                int index = 0;
                foreach (string cpAndType in cpsAndTypeIDs.Split('|').ToList())
                {
                    if (!bFirst)
                    {
                        thumbnailPaths += "|";
                    }
                    else
                    {
                        bFirst = false;
                    }

                    index = cpAndType.IndexOf(',');
                    string catalogPath = cpAndType.Substring(0, index);
                    string typeID = cpAndType.Substring(index + 1, cpAndType.Length - index - 1);

                    string tp = InternalGetThumbnail(catalogPath, typeID, reader, searcher);
                    thumbnailPaths += string.IsNullOrEmpty(tp) ? " " : tp;
                }
            }
            catch (System.Exception ex)
            {
                string msg = "GetThumbnailPaths failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }

            return thumbnailPaths;
        }
        #endregion

        /// <summary>
        /// Turns the text log on or off for this instance only, since the flag is an instance
        /// field.
        /// </summary>
        void IIndexBroker.EnableLogging(bool bEnableLogging)
        {
            _bEnableLogging = bEnableLogging;
        } 
        #endregion

        #region Internal methods
        /// <summary>
        /// Returns true only for strict descendants: the container itself, and documents with no
        /// stored catalog path, give false. A trailing backslash is appended before the prefix
        /// test, so ShapeFile does not claim ShapeFiles while ShapeFile\a still matches. The
        /// equality test ignores case, but the prefix test does not.
        /// </summary>
        internal bool IsDescendant(string containerPath, Document doc)
        {
            // Consider the following cases:
            // 1) Item has child items that share the same prefix as its (i.e. "GDB" vs "GDB.File")
            // 2) Item itself is a prefix of another item (i.e. "ShapeFile" vs "ShapeFiles")

            if (string.IsNullOrEmpty(containerPath))
            {
                return false;
            }

            if (null == doc)
                return false;

            if (null == doc.GetField(CATALOGPATH))
                return false;

            string catPath = SearchUtils.DecodePath(doc.GetField(CATALOGPATH).GetStringValue());
            if (containerPath.Equals(catPath, StringComparison.InvariantCultureIgnoreCase))
                return false;

            if (containerPath.LastIndexOf('\\') != (containerPath.Length - 1))
                containerPath += "\\";

            return catPath.IndexOf(containerPath) == 0;
        }

        /// <summary>
        /// Makes indexPath the active folder for every instance before looking up the thumbnail.
        /// </summary>
        internal string GetThumbnail(string catalogPath, string typeID, string indexPath)
        {
            _indexFolder = indexPath;
            return ((IIndexBroker)this).GetThumbnailPath(catalogPath, typeID);
        }

        /// <summary>
        /// Looks an item up by exact key and returns its stored thumbnail name made absolute
        /// against the active folder. With an empty typeID the first hit is used. Otherwise hits
        /// are converted one by one, and the first whose type ID equals typeID exactly wins.
        /// ThumbnailNameToAbsolute runs even when nothing was found or an error was logged.
        /// </summary>
        private string InternalGetThumbnail(string catalogPath, string typeID, IndexReader reader, IndexSearcher searcher)
        {
            string thumbnailPath = string.Empty;
            try
            {
                Term tThmb = new Term(CPKEY, SearchUtils.EncodePath(SearchUtils.CatalogPathToCPKey(catalogPath, typeID)));
                Query query = new Lucene.Net.Search.TermQuery(tThmb);
                TopDocs tdocs = searcher.Search(query, _hitLimit);
                if (tdocs.TotalHits == 0)
                {
                    return thumbnailPath;
                }

                if (string.IsNullOrEmpty(typeID))
                {
                    Document doc = searcher.Doc(tdocs.ScoreDocs[0].Doc);
                    if (null != doc.GetField(THUMBNAILURL))
                    {
                        thumbnailPath = SearchUtils.DecodePath(doc.GetField(THUMBNAILURL).GetStringValue());
                    }
                }
                else if (!string.IsNullOrEmpty(typeID))  // Must-match type, so tdocs.TotalHits should be no greater than 1
                {
                    Document doc = null;
                    ItemInfoValue iiv = new ItemInfoValue();
                    for (int i = 0; i < tdocs.TotalHits; i++)
                    {
                        doc = searcher.Doc(tdocs.ScoreDocs[i].Doc);
                        if (doc != null)
                        {
                            DocumentToItemInfoValue(doc, ref iiv);
                            if (typeID == iiv.typeID)
                            {
                                if (null == doc.GetField(THUMBNAILURL))
                                {
                                    break;
                                }
                                thumbnailPath = (SearchUtils.DecodePath(doc.GetField(THUMBNAILURL).GetStringValue()));
                                break;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                string msg = "Merge end: AddIndexes to final destination failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }

            return SearchUtils.ThumbnailNameToAbsolute( thumbnailPath, _indexFolder);
        }

        /// <summary>
        /// Makes indexFolder the active folder for all instances, then reads every document slot up
        /// to MaxDoc into ItemInfoValue objects. A document lacking a catalog path or type ID adds
        /// an empty value to the list instead of being skipped.
        /// </summary>
        internal ItemInfoValue[] GetAllItemInfos(string indexFolder)
        {
            List<ItemInfoValue> itemInfoValues = new List<ItemInfoValue>();

            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                _indexFolder = indexFolder;
                if (PrepareReaderSearcher(out reader, out searcher) == false)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return itemInfoValues.ToArray();
                }

                for (int i = 0; i < reader.MaxDoc; i++)
                {
                    Document doc = reader.Document(i);
                    ItemInfoValue iiv = new ItemInfoValue();
                    DocumentToItemInfoValue(doc, ref iiv);
                    itemInfoValues.Add(iiv);
                }
            }
            catch (System.Exception ex)
            {
                string msg = "Merge end: AddIndexes to final destination failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }

            return itemInfoValues.ToArray();
        }

        /// <summary>
        /// Looks each path up by exact key after converting it with SearchUtils.PathToIndexedPath.
        /// Paths without a match are skipped, so the result can be shorter than the input; matches
        /// come back in input order.
        /// </summary>
        internal ItemInfoValue[] GetItemInfosFromIndex(string indexFolder, string[] itemInfoPaths)
        {
            List<ItemInfoValue> itemInfoValues = new List<ItemInfoValue>();

            IndexReader reader = null;
            IndexSearcher searcher = null;
            try
            {
                _indexFolder = indexFolder;
                if (PrepareReaderSearcher(out reader, out searcher) == false)
                {
                    CleanUpReaderSearcher(ref reader, ref searcher);
                    return itemInfoValues.ToArray();
                }

                for (int i = 0; i < itemInfoPaths.Length; i++)
                {
                    Query query = new Lucene.Net.Search.TermQuery(new Lucene.Net.Index.Term(CPKEY, SearchUtils.EncodePath(SearchUtils.PathToIndexedPath(_indexFolder, itemInfoPaths[i]))));
                    TopDocs tdocs = searcher.Search(query, 1);
                    if (tdocs.TotalHits == 0)
                    {
                        continue; // Item doesn't exist, but we shouldn't stop here when multiple items are queried in a row.
                    }

                    Document doc = searcher.Doc(tdocs.ScoreDocs[0].Doc);

                    ItemInfoValue iiv = new ItemInfoValue();
                    DocumentToItemInfoValue(doc, ref iiv);
                    itemInfoValues.Add(iiv);
                }
            }
            catch (System.Exception ex)
            {
                string msg = "Merge end: AddIndexes to final destination failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
            finally
            {
                CleanUpReaderSearcher(ref reader, ref searcher);
            }

            return itemInfoValues.ToArray();
        }
        #endregion

        #region ItemInfoValue2Document(ref ItemInfoValue) / DocumentToItemInfoValue(Document, ItemInfoValue)
        /// <summary>
        /// Builds the Lucene document for an item. The key and catalog path are added only when the
        /// catalog path is non-empty. Text fields are analyzed for full-text search, while paths,
        /// flags and property lists are stored unanalyzed for exact matching. Numeric extent, scale
        /// and size fields are added only when their values pass the tests below, and empty strings
        /// are never stored.
        /// </summary>
        internal Document ItemInfoValue2Document(ref ItemInfoValue infoValue)
        {
            string encodedItemInfo;
            // EncodeItemInfo gets the value by reference and produces the cpkey text; every field
            // below is read from infoValue after that call.
            SearchUtils.EncodeItemInfo(ref infoValue, out encodedItemInfo); 
            Document doc = new Document();
            if (!string.IsNullOrEmpty(infoValue.catalogPath))
            {
                doc.Add(new Field(CPKEY, encodedItemInfo, Field.Store.YES, Field.Index.NOT_ANALYZED));
                doc.Add(new Field(CATALOGPATH, infoValue.catalogPath, Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.name))
            {
                doc.Add(new Field(NAME, infoValue.name, Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.typeID))
            {
                doc.Add(new Field(TYPEID, infoValue.typeID, Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.type))
            {
                doc.Add(new Field(TYPE, infoValue.type, Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.typeKeywords))
            {
                doc.Add(new Field(TYPEKEYWORDS, infoValue.typeKeywords, Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.typeFilters))
            {
                doc.Add(new Field(TYPEFILTERS, infoValue.typeFilters, Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.typeInfo))
            {
                doc.Add(new Field(TYPEINFO, infoValue.typeInfo, Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.title))
            {
                doc.Add(new Field(TITLE, infoValue.title, Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.description))
            {
                doc.Add(new Field(DESCRIPTION, infoValue.description, Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.tags))
            {
                doc.Add(new Field(TAGS, infoValue.tags, Field.Store.YES, Field.Index.ANALYZED));
            }

            // Build snippet from description if its value is empty
            string snippet = infoValue.snippet;
            if (string.IsNullOrEmpty(snippet) && !string.IsNullOrEmpty(infoValue.description))
            {
                snippet = infoValue.description;
                // The non-greedy pattern removes each tag separately, including tags that span
                // lines; <p>Lakes</p> and <b>rivers</b> becomes Lakes and rivers.
                snippet = Regex.Replace(snippet, @"<(.|\n)*?>", string.Empty); // Remove html tags
                // A snippet built from the description is cut to its first 160 characters; a
                // snippet supplied by the caller is stored as given.
                if (snippet.Length > 160)
                {
                    snippet = snippet.Substring(0, 160);
                }
            }
            if (!string.IsNullOrEmpty(snippet))
            {
                doc.Add(new Field(SNIPPET, snippet, Field.Store.YES, Field.Index.ANALYZED));
            }

            if (!string.IsNullOrEmpty(infoValue.lastModifiedTime))
            {
                doc.Add(new Field(LASTMODIFIEDTIME, infoValue.lastModifiedTime, Field.Store.YES, Field.Index.ANALYZED));
            }
            // The extent is stored only when all four values lie within longitude -180 to 180 and
            // latitude -90 to 90. A single value outside, say xMin of -200, drops all four fields,
            // and NaN fails every comparison, so it drops them too.
            if (infoValue.xMin >= -180 && infoValue.xMin <= 180 &&
                infoValue.yMin >=  -90 && infoValue.yMin <= 90 &&
                infoValue.xMax >= -180 && infoValue.xMax <= 180 &&
                infoValue.yMax >=  -90 && infoValue.yMax <= 90)
            {
                doc.Add(new Lucene.Net.Documents.DoubleField(XMIN, infoValue.xMin, Field.Store.YES));
                doc.Add(new Lucene.Net.Documents.DoubleField(YMIN, infoValue.yMin, Field.Store.YES));
                doc.Add(new Lucene.Net.Documents.DoubleField(XMAX, infoValue.xMax, Field.Store.YES));
                doc.Add(new Lucene.Net.Documents.DoubleField(YMAX, infoValue.yMax, Field.Store.YES));
            }

            // Scale limits are stored as a pair only when minScale is non-zero and neither value
            // is NaN; a maxScale of 0 is still stored.
            if (infoValue.minScale != 0 && !double.IsNaN(infoValue.minScale) && !double.IsNaN(infoValue.maxScale))
            {
                doc.Add(new Lucene.Net.Documents.DoubleField(MINSCALE, infoValue.minScale, Field.Store.YES));
                doc.Add(new Lucene.Net.Documents.DoubleField(MAXSCALE, infoValue.maxScale, Field.Store.YES));
            }

            // A size of 0 is treated as absent, which also leaves such an item out of the
            // size-field test in GetIsIndexUpToDate.
            if (infoValue.size != 0)
            {
                doc.Add(new Lucene.Net.Documents.Int64Field(SIZE, infoValue.size, Field.Store.YES));
            }

            if (!string.IsNullOrEmpty(infoValue.thumbnailPath))
            {
                doc.Add(new Field(THUMBNAILURL, infoValue.thumbnailPath, Field.Store.YES, Field.Index.NOT_ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.physicalPath))
            {
                doc.Add(new Field(PHYSICALPATH, infoValue.physicalPath, Field.Store.YES, Field.Index.NOT_ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.spatialReference))
            {
                doc.Add(new Field(SPATIALREFERENCE, infoValue.spatialReference, Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.accessConstraints))
            {
                doc.Add(new Field(CONSTRAINTS, infoValue.accessConstraints, Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.credits))
            {
                doc.Add(new Field(CREDITS, infoValue.credits, Field.Store.YES, Field.Index.ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.isContainer))
            {
                doc.Add(new Field(ISCONTAINER, infoValue.isContainer, Field.Store.YES, Field.Index.NOT_ANALYZED));
            }
            if (!string.IsNullOrEmpty(infoValue.browseDialogOnly))
            {
                doc.Add(new Field(BROWSEDIALOGONLY, infoValue.browseDialogOnly, Field.Store.YES, Field.Index.NOT_ANALYZED));
            }

            // Names and values are stored together or not at all, which lets
            // DocumentToItemInfoValue read the values whenever it finds the names.
            if (!string.IsNullOrEmpty(infoValue.propertyNames) && !string.IsNullOrEmpty(infoValue.propertyValues))
            {
                doc.Add(new Field(PROPNAMES, infoValue.propertyNames, Field.Store.YES, Field.Index.NOT_ANALYZED));
                doc.Add(new Field(PROPVALUES, infoValue.propertyValues, Field.Store.YES, Field.Index.NOT_ANALYZED));
            }

            return doc;
        }

        /// <summary>
        /// Overload for callers that do not need the local and global index path arrays that the
        /// decoding step fills.
        /// </summary>
        internal static void DocumentToItemInfoValue(Document doc, 
                                                     ref ItemInfoValue iiv,
                                                     bool keepRelative = false, 
                                                     string orgCatalogPath = null)
        {
            string[] tempLocalIndexPaths = null, tempGlobalIndexPaths = null;
            DocumentToItemInfoValue(doc, 
                                    ref tempLocalIndexPaths, 
                                    ref tempGlobalIndexPaths, 
                                    ref iiv, 
                                    keepRelative,
                                    orgCatalogPath);
        }
        
        /// <summary>
        /// Copies the stored fields of a document into iiv, then lets SearchUtils.DecodeItemInfo
        /// process the result. A null document, or one missing its catalog path or type ID, leaves
        /// iiv untouched and skips decoding. Only fields present in the document are assigned, so
        /// when iiv is reused between calls, absent fields keep their earlier values.
        /// </summary>
        internal static void DocumentToItemInfoValue(Document doc,
                                                     ref string[] localIndexPaths,
                                                     ref string[] globalIndexPaths,
                                                     ref ItemInfoValue iiv, 
                                                     bool keepRelative = false,
                                                     string orgCatalogPath = null)
        {
            if (null == doc)
                return;

            if (null == doc.GetField(CATALOGPATH) ||
                null == doc.GetField(TYPEID))
                return;

            // Catalog path and type ID are taken as stored; the path is not run through
            // SearchUtils.DecodePath here, unlike in the query methods above.
            iiv.catalogPath = doc.GetField(CATALOGPATH).GetStringValue();
            iiv.typeID = doc.GetField(TYPEID).GetStringValue();

            if (null != doc.GetField(NAME))
            {
                iiv.name = doc.GetField(NAME).GetStringValue();
            }
            if (null != doc.GetField(TYPE))
            {
                iiv.type = doc.GetField(TYPE).GetStringValue();
            }
            if (null != doc.GetField(TYPEKEYWORDS))
            {
                iiv.typeKeywords = doc.GetField(TYPEKEYWORDS).GetStringValue();
            }
            if (null != doc.GetField(TYPEFILTERS))
            {
                iiv.typeFilters = doc.GetField(TYPEFILTERS).GetStringValue();
            }
            if (null != doc.GetField(TYPEINFO))
            {
                iiv.typeInfo = doc.GetField(TYPEINFO).GetStringValue();
            }
            if (null != doc.GetField(TITLE))
            {
                iiv.title = doc.GetField(TITLE).GetStringValue();
            }
            if (null != doc.GetField(DESCRIPTION))
            {
                iiv.description = doc.GetField(DESCRIPTION).GetStringValue();
            }
            if (null != doc.GetField(TAGS))
            {
                iiv.tags = doc.GetField(TAGS).GetStringValue();
            }
            if (null != doc.GetField(SNIPPET))
            {
                iiv.snippet = doc.GetField(SNIPPET).GetStringValue();
            }
            if (null != doc.GetField(LASTMODIFIEDTIME))
            {
                iiv.lastModifiedTime = doc.GetField(LASTMODIFIEDTIME).GetStringValue();
            }
            if (null != doc.GetField(XMAX) && null != doc.GetField(YMIN) && null != doc.GetField(XMAX) && null != doc.GetField(YMAX))
            {
                try
                {
                    // GetDoubleValue returns a nullable value, and reading Value on a field that
                    // holds no double throws. The catch then keeps whatever the target fields
                    // held, so assignments made before the failing one stay.
                    iiv.xMin = doc.GetField(XMIN).GetDoubleValue().Value;
                    iiv.yMin = doc.GetField(YMIN).GetDoubleValue().Value;
                    iiv.xMax = doc.GetField(XMAX).GetDoubleValue().Value;
                    iiv.yMax = doc.GetField(YMAX).GetDoubleValue().Value;
                }
                catch (System.Exception )
                {
                }
            }
            if (null != doc.GetField(MINSCALE))
            {
                
                try
                {
                    iiv.minScale = doc.GetField(MINSCALE).GetDoubleValue().Value;
                }
                catch (System.Exception )
                {
                }
            }
            if (null != doc.GetField(MAXSCALE))
            {
                try
                {
                    iiv.maxScale = doc.GetField(MAXSCALE).GetDoubleValue().Value;
                }
                catch (System.Exception )
                {
                }
            }
            if (null != doc.GetField(SIZE))
            {
                try
                {
                    iiv.size = doc.GetField(SIZE).GetInt64Value().Value;
                }
                catch (System.Exception )
                {
                }
            }
            if (null != doc.GetField(THUMBNAILURL))
            {
                iiv.thumbnailPath = doc.GetField(THUMBNAILURL).GetStringValue();
            }
            if (null != doc.GetField(PHYSICALPATH))
            {
                // The physical path is decoded on read, while the catalog path above is taken as
                // stored and left to DecodeItemInfo.
                iiv.physicalPath = SearchUtils.DecodePath(doc.GetField(PHYSICALPATH).GetStringValue());
            }
            if (null != doc.GetField(SPATIALREFERENCE))
            {
                iiv.spatialReference = doc.GetField(SPATIALREFERENCE).GetStringValue();
            }
            if (null != doc.GetField(CONSTRAINTS))
            {
                iiv.accessConstraints = doc.GetField(CONSTRAINTS).GetStringValue();
            }
            if (null != doc.GetField(CREDITS))
            {
                iiv.credits = doc.GetField(CREDITS).GetStringValue();
            }
            if (null != doc.GetField(ISCONTAINER))
            {
                iiv.isContainer = doc.GetField(ISCONTAINER).GetStringValue();
            }

            if (null != doc.GetField(BROWSEDIALOGONLY))
            {
                iiv.browseDialogOnly = doc.GetField(BROWSEDIALOGONLY).GetStringValue();
            }

            if (null != doc.GetField(PROPNAMES))
            {
                iiv.propertyNames = doc.GetField(PROPNAMES).GetStringValue();
                iiv.propertyValues = doc.GetField(PROPVALUES).GetStringValue();
            }

            // The active index folder, which is static and shared, is passed by reference together
            // with keepRelative and orgCatalogPath.
            SearchUtils.DecodeItemInfo(ref _indexFolder, ref localIndexPaths, ref globalIndexPaths, ref iiv, keepRelative, orgCatalogPath);
        } 
        #endregion

        #region Index IO operations
        /// <summary>
        /// Opens a reader on the active folder, or on the default folder when none is set, and
        /// wraps it in a searcher. False means no index could be opened, and the searcher is then
        /// null. The caller owns the reader and releases it with CleanUpReaderSearcher.
        /// </summary>
        private bool PrepareReaderSearcher(out IndexReader reader, out IndexSearcher searcher)
        {
            searcher = null;
            reader = OpenIndexReader(_indexFolder);
            if (null == reader)
            {
                return false;
            }

            searcher = new Lucene.Net.Search.IndexSearcher(reader);
            return (null != searcher);
        }

        /// <summary>
        /// Disposes the reader and clears the caller's reference to it; the searcher reference is
        /// left as it is.
        /// </summary>
        private void CleanUpReaderSearcher(ref IndexReader reader, ref IndexSearcher searcher)
        {
            if (null != reader)
            {
                reader.Dispose();
                reader = null;
            }
        }

        // Index IO functions
        #region StartIndexing & EndIndexing methods
        private bool StartIndexing(string indexFolder, out IndexWriter writer, out Analyzer analyzer, out LuceneDirectory luceneDir)
        {
            // Opens an IndexWriter on indexFolder in create-or-append mode, so a folder without an
            // index gets a new empty one and an existing index is extended. A write.lock file
            // found in the folder is cleared first, and exclusion between writers in this code
            // comes from the named mutex. Returns false only when the folder does not exist.
            writer = null;
            analyzer = null;
            luceneDir = null;

            try
            {
                if (!Directory.Exists(indexFolder))
                {
                    return false;
                }

                GenerateFolderIfNotExists(indexFolder);
                bool bFileExists = File.Exists(indexFolder + "\\" + Lucene.Net.Index.SegmentInfos.SEGMENTS_GEN);

                // The analyzer is chosen by SearchUtils from the locale and is applied to every
                // ANALYZED field the writer indexes.
                analyzer = SearchUtils.GetLocaleBasedAnalyzer();
                luceneDir = Lucene.Net.Store.FSDirectory.Open(indexFolder);
                if (luceneDir.FileExists(Lucene.Net.Index.IndexWriter.WRITE_LOCK_NAME))
                {
                    luceneDir.ClearLock(Lucene.Net.Index.IndexWriter.WRITE_LOCK_NAME);
                }

                IndexWriterConfig config = new IndexWriterConfig(LuceneVersion.LUCENE_48, analyzer);
                config.OpenMode = OpenMode.CREATE_OR_APPEND;
                writer = new Lucene.Net.Index.IndexWriter(luceneDir, config);
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Exception: " + ex.Message);
                analyzer?.Dispose();
                luceneDir?.Dispose();
                writer?.Dispose();
            }

            return true;
        }

        /// <summary>
        /// Opens a reader and searcher on the committed index, then a writer on the same folder.
        /// The reader is a snapshot: deletes and adds made through the writer stay invisible to it,
        /// so callers can keep searching it while they modify the index. Success means the writer
        /// was created. An exception while opening the reader is swallowed and the writer is still
        /// attempted.
        /// </summary>
        private bool StartIndexingPlus(string indexFolder,
                                       out IndexWriter writer, out Analyzer analyzer, out LuceneDirectory luceneDir,
                                       out IndexReader reader, out IndexSearcher searcher)
        {
            writer = null;
            analyzer = null;
            luceneDir = null;
            reader = null;
            searcher = null;

            try
            {
                if (!Directory.Exists(indexFolder))
                {
                    return false;
                }

                reader = OpenIndexReader(indexFolder);
                if (null == reader) 
                { 
                    return false; 
                }

                searcher = new Lucene.Net.Search.IndexSearcher(reader);
                if (null == searcher) 
                { 
                    return false; 
                }
            }
            catch
            {
            }

            StartIndexing(indexFolder, out writer, out analyzer, out luceneDir);

            return (null != writer);
        }

        /// <summary>
        /// Waits for running merges, then disposes the writer, which commits its pending changes,
        /// and after it the analyzer and the directory. Each reference is set to null, so a second
        /// call does nothing. Any exception is swallowed.
        /// </summary>
        private void EndIndexing(ref IndexWriter writer, ref Analyzer analyzer, ref LuceneDirectory luceneDir)
        {
            try
            {
                if (null != writer)
                {
                    writer.WaitForMerges();
                    writer.Dispose();
                    writer = null;
                }
                if (null != analyzer)
                {
                    analyzer.Dispose();
                    analyzer = null;
                }
                if (null != luceneDir)
                {
                    luceneDir.Dispose();
                    luceneDir = null;
                }
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// The snapshot reader is released first, then the writer commits and closes.
        /// </summary>
        private void EndIndexingPlus(ref IndexWriter writer, ref Analyzer analyzer, ref LuceneDirectory luceneDir,
            ref IndexReader reader, ref IndexSearcher searcher)
        {
            CleanUpReaderSearcher(ref reader, ref searcher);
            EndIndexing(ref writer, ref analyzer, ref luceneDir);
        }
        #endregion

        #region InternalDeleteItemInfo(ref IndexWriter, string, string)
        /// <summary>
        /// Deletes the document whose cpkey matches catalogPath and typeID, and optionally its
        /// thumbnail file, whose name is looked up before the delete. When bDeleteThumbnail is set
        /// and no document matches, the method returns before the CIMPATH step. For paths starting
        /// with CIMPATH=, ignoring case, with bRetrieveChildren true, every item whose property
        /// values mention the path is deleted too, each without starting a sweep of its own.
        /// </summary>
        private void InternalDeleteItemInfo(ref IndexWriter writer, 
                                            ref IndexReader reader,
                                            ref IndexSearcher searcher,
                                            string catalogPath, 
                                            string typeID, 
                                            bool bDeleteThumbnail,
                                            bool bRetrieveChildren = true)
        {
            // Both a writer and a searcher are required; without either one nothing happens.
            if (null == writer || null == searcher)
                return;

            try
            {
                string thumbnailPath = string.Empty;
                Term tEntireItem = new Term(CPKEY, SearchUtils.EncodePath(SearchUtils.CatalogPathToCPKey(catalogPath, typeID)));
                if (bDeleteThumbnail)
                {
                    Query query = new Lucene.Net.Search.TermQuery(tEntireItem);
                    TopDocs tdocs = searcher.Search(query, 1);
                    if (0 == tdocs.TotalHits)
                    {
                        return;
                    }

                    Document doc = searcher.Doc(tdocs.ScoreDocs[0].Doc);
                    if (null != doc.GetField(THUMBNAILURL))
                    {
                        thumbnailPath = SearchUtils.DecodePath(doc.GetField(THUMBNAILURL).GetStringValue());
                        thumbnailPath = SearchUtils.ThumbnailNameToAbsolute( thumbnailPath, _indexFolder);
                    }
                }
                
                // Delete item info
                writer.DeleteDocuments(tEntireItem);

                // Delete thumbnail, we can't use tdocs[0].Doc at this point because we've already
                // make changes to the index.
                if (bDeleteThumbnail && !string.IsNullOrEmpty(thumbnailPath))
                {
                    File.Delete(thumbnailPath);
                }
            }
            catch (System.Exception ex)
            {
                string msg = "InternalDeleteItemInfo failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }

            // Special iteraion for Map Service that consists of various services
            if (catalogPath.StartsWith("CIMPATH=",StringComparison.InvariantCultureIgnoreCase) && bRetrieveChildren)
            {
                var mapKids = GetMapDescendantInfos(reader, catalogPath, false);
                if (mapKids.Count() > 0)
                {
                    foreach (var kid in mapKids)
                    {
                        InternalDeleteItemInfo(ref writer, ref reader, ref searcher, kid.catalogPath, kid.typeID, bDeleteThumbnail, false);
                    }
                }
            }
        } 
        #endregion

        #region InternalAddItemInfo(ref IndexWriter, ref ItemInfoValue)
        /// <summary>
        /// Adds one document built by ItemInfoValue2Document when type ID, catalog path and name
        /// are all present, then applies the shared flush rule. It never checks whether the key
        /// already exists, so callers that replace an item delete the old document first.
        /// </summary>
        private void InternalAddItemInfo(ref IndexWriter writer, ItemInfoValue infoValue)
        {
            if (null == writer || string.IsNullOrEmpty(infoValue.typeID) || string.IsNullOrEmpty(infoValue.catalogPath) || string.IsNullOrEmpty(infoValue.name))
            {
                return;
            }

            try
            {
                Document doc = ItemInfoValue2Document(ref infoValue);
                writer.AddDocument(doc);

                _docCount++;
                if (_docCount % _flushFactor == 0)
                {
                    LogIfLoggingIsEnabled("Flush begin after AddItemInfo is called and reached threshold", true);

                    writer.WaitForMerges();  
                    writer.Flush(true, true);

                    LogIfLoggingIsEnabled("Flush end after AddItemInfo is called and reached threshold", false);
                }

            }
            catch (System.Exception ex)
            {
                string msg = "AddItemInfo failed! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
            }
        } 
        #endregion



        #region Helper subs
        /// <summary>
        /// Resolves the folder in this order: the argument, then the active folder, then the
        /// default folder. It returns null when the folder is missing, when it lacks the
        /// segments.gen file of a Lucene index, or when opening throws. For example, an empty
        /// argument with no active folder opens the default folder.
        /// </summary>
        private IndexReader OpenIndexReader(string indexFolder)
        {
            IndexReader reader = null;
            string toIndexFolder = indexFolder;
            if (string.IsNullOrEmpty(toIndexFolder))
            {
                toIndexFolder = _indexFolder;
            }
            if (string.IsNullOrEmpty(toIndexFolder))
            {
                toIndexFolder = _defaultIndexFolder;
            }

            if (!Directory.Exists(toIndexFolder))
                return reader;

            if (!File.Exists(toIndexFolder + "\\" + Lucene.Net.Index.SegmentInfos.SEGMENTS_GEN))
                return reader;
            
            try
            {
                reader = Lucene.Net.Index.IndexReader.Open(Lucene.Net.Store.FSDirectory.Open(toIndexFolder));
            }
            catch (System.Exception)
            {
            }

            return reader;
        }

        /// <summary>
        /// Creates folderPath when it is absent. It walks the backslash-separated pieces, and the
        /// first time a growing prefix is missing it calls Directory.CreateDirectory on the full
        /// path, which also creates every missing parent. For C:\a\b with only C: present, the
        /// prefix C:\a is missing, so C:\a\b is created in that one call.
        /// </summary>
        private void GenerateFolderIfNotExists(string folderPath)
        {
            if (false == Directory.Exists(folderPath))
            {
                string tempPath = "";
                int i = 0;
                string[] temp = folderPath.Split('\\');
                foreach(string piece in temp)
                {
                    if (0 < i)
                    {
                        if (!Directory.Exists(tempPath))
                        {
                            Directory.CreateDirectory(folderPath);
                        }
                        tempPath += "\\";
                    }
                    tempPath += piece;
                    i++;
                }
            }
        }

        /// <summary>
        /// Deletes the files directly inside indexFolder and, unless bDeletedParent is false, the
        /// folder itself. Subfolders are not touched, and the non-recursive Directory.Delete fails
        /// on a folder that still has them; that error, like any other, is caught.
        /// </summary>
        internal static void CleanupAfterMerging(string indexFolder, bool bDeletedParent = true)
        {
            // Cleanup temporary folder after merging is done
            try
            {
                string[] files = Directory.GetFiles(indexFolder);
                foreach (string file in files)
                {
                    File.Delete(file);
                }

                if (bDeletedParent)
                {
                    Directory.Delete(indexFolder);
                }
            }
            catch (System.Exception ex)
            {
                string msg = "Deleting index files failed! Detailed message: " + ex.Message;
            }
        }

        /// <summary>
        /// Matches the type ID mosaic_dataset_item ignoring case; a document with no type ID is not
        /// a mosaic item.
        /// </summary>
        private bool IsMosaicItem(Document doc)
        {
            string typeID = "";
            if (null != doc.GetField(TYPEID))
            {
                typeID = doc.GetField(TYPEID).GetStringValue();
            }

            return string.Equals(typeID, "mosaic_dataset_item", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A path equal to the ancestor, ignoring case, counts as self when the types are equal or
        /// no ancestor type is given. Otherwise a backslash is appended, and the current path must
        /// start with it, case-sensitively, whatever its type. With ancestor C:\d\GDB, C:\d\GDB\fc
        /// matches but C:\d\GDB.File\fc does not.
        /// </summary>
        private bool IsSelfOrDescendant(string ancestorPath, string ancestorTypeID,
                                        string currentPath, string currentTypeID)
        {
            if (ancestorPath.Equals(currentPath, StringComparison.InvariantCultureIgnoreCase))
            {
                return (ancestorTypeID == currentTypeID) || string.IsNullOrEmpty(ancestorTypeID);
            }           
            
            ancestorPath += "\\";
            return currentPath.IndexOf(ancestorPath) == 0;
        }

        /// <summary>
        /// Checks that the folder exists, holds segments.gen and opens as an index. On success the
        /// opened reader is returned through the ref argument, and the caller must dispose it. If
        /// opening fails, the error is logged and reader is set to null.
        /// </summary>
        private bool IsValidIndex(string indexFolderPath, ref IndexReader reader)
        {
            if (!Directory.Exists(indexFolderPath))
                return false;

            if (!File.Exists(indexFolderPath + "\\" + Lucene.Net.Index.SegmentInfos.SEGMENTS_GEN))
                return false;

            Lucene.Net.Store.Directory dir = Lucene.Net.Store.FSDirectory.Open(indexFolderPath);
            try
            {
                reader = Lucene.Net.Index.IndexReader.Open(dir); 
                
                return (null != reader);
            }
            catch(System.Exception ex)
            {
                string msg = "Exception happened when validating index! Detailed message: " + ex.Message;
                LogIfLoggingIsEnabled(msg, false);
                
                reader?.Dispose();
                reader = null;
            }
            return false;
        }

        /// <summary>
        /// Appends op on a new line to Log\IndexingLog.txt inside the default index folder while
        /// logging is on. StreamWriter does not create the Log folder, so if that folder is missing
        /// nothing is written and the error is swallowed.
        /// </summary>
        private void LogIfLoggingIsEnabled(string op, bool bIsStart)
        {
            if (_bEnableLogging)
            {
                try
                {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(Path.Combine(_defaultIndexFolder, "Log", "IndexingLog.txt"), true))
                    {
                        sw.Write(Environment.NewLine + op);
                    }
                }
                catch { }
            }
        }
        #endregion
        #endregion
    }
}
