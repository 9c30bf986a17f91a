/*
 * Keeps a Lucene full-text index of catalog items and exposes it as a COM class. Callers open a
 * writer with StartIndexing, feed IItemInfo objects through AddItemInfo, UpdateItemInfo or
 * UpdateThumbnail, and release everything with EndIndexing, which optimizes unless staging is on
 * and may log items still lacking thumbnails. ItemInfo2Document turns each item into a Lucene
 * document keyed by its URL-encoded catalog path in the cpkey field, and writes embedded thumbnail
 * bytes to files in a folder beside the index. Most read-side members open a short-lived
 * IndexReader through OpenIndexReader, which sends paths under the system toolboxes to a separate
 * index. The writer, analyzer, directory and a document counter are instance state shared by
 * StartIndexing, the add and update methods, and EndIndexing.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Web;

using ESRI.ArcGIS.Search;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Documents;
using Lucene.Net.Store;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Analysis.Snowball;
using System.Text.RegularExpressions;
using System.Collections;
using System.Threading;
using System.Globalization;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Directory = Lucene.Net.Store.Directory;
using Field = Lucene.Net.Documents.Field;

namespace ESRI.ArcGIS.ItemIndex
{
    /// <summary>
    /// The fixed Guid and ComVisible attributes let COM clients create this class, and one instance
    /// serves all four index interfaces with a single set of state.
    /// </summary>
    [Guid("9866E6C3-41EA-4afe-9921-AF94435817CB")]
    [ComVisible(true)]
    public class ItemIndex : IItemIndex3, IItemIndex2, IItemIndex, IItemIndexAdmin
    {
        #region constants, private variables
        /// <summary>
        /// Names of subfolders under the index folder. OpenIndexReader switches to
        /// DEFAULT_SYSTOOL_INDEX for catalog paths that start with SYSTOOL_PATH.
        /// </summary>
        public const string DEFAULT_DATA_INDEX = "Index_General";
        public const string DEFAULT_SYSTOOL_INDEX = "Index_SystemTools";

        /// <summary>
        /// Lucene field names. CPKEY holds the URL-encoded catalog path unanalyzed, so it works as
        /// an exact lookup key. CATALOGPATH holds the same encoded value analyzed, and
        /// DeleteItemInfos scans its terms. CONSTRAINTS is stored under the name
        /// "accessinformation".
        /// </summary>
        public const string NAME = "name";
        public const string GUID = "guid";
        public const string TYPE = "type";
        public const string TYPEKEYWORDS = "typekeywords";
        public const string TYPEINFO = "typeinfo";
        public const string CPKEY = "cpkey";
        public const string CATALOGPATH = "catalogpath";
        public const string TITLE = "title";
        public const string DESCRIPTION = "description";
        public const string TAGS = "tags";
        public const string SNIPPET = "snippet";
        public const string URL = "url";
        public const string LASTMODIFIEDTIME = "datalastmodifiedtime";
        public const string EXTENT = "extent";
        public const string MINSCALE = "minscale";
        public const string MAXSCALE = "maxscale";
        public const string THUMBNAIL = "thumbnail";
        public const string THUMBNAILURL = "thumbnailurl";
        public const string DOCUMENTATION = "documentation";
        public const string DOCUMENTATIONURL = "documentationurl";
        public const string SPATIALREFERENCE = "spatialreference";
        public const string CONSTRAINTS = "accessinformation";

        /// <summary>
        /// SYSTOOL_INDEX_FOLDER and SEARCH_RESOURCES_FOLDER begin with a backslash because they are
        /// appended to an install folder that GetArcGISInstallDir returns without a trailing one.
        /// SEARCH_RESOURCES_FOLDER also ends with one, so a locale subfolder name can be appended
        /// to it directly.
        /// </summary>
        public const string SYSTOOL_INDEX_FOLDER = @"\SearchResources\SysTool_Index";
        public const string SYSTOOL_PATH = @"Toolboxes\System Toolboxes";
        public const string SEARCH_RESOURCES_FOLDER = @"\SearchResources\";

        /// <summary>
        /// An empty string means the folder has not been resolved yet. Getters fill _indexFolder
        /// and _thumbnailFolder lazily on first use, and IsSystemToolPath sets _sys_IndexFolder
        /// once.
        /// </summary>
        private string _indexFolder = "";
        private string _indexName = DEFAULT_DATA_INDEX;
        private string _thumbnailFolder = "";
        private string _sys_IndexFolder = "";

        /// <summary>
        /// Counts documents written since StartIndexing. AddItemInfo and UpdateThumbnail both
        /// increment it and use it to decide when to commit.
        /// </summary>
        private int _docCount = 0;
        /// <summary>
        /// Read from the registry in the constructor and checked by GetLocaleBasedAnalyzer each
        /// time StartIndexing builds an analyzer.
        /// </summary>
        private bool _isStemmingForNonEnglishEnabled = true;
        private const int _flushFactor = 1000;

        /// <summary>
        /// When true, EndIndexing closes the writer without merging segments. _analyzer, _writer
        /// and _directory are created by StartIndexing and closed and nulled by EndIndexing.
        /// _spRefWGS84 is built once on first need and then reused.
        /// </summary>
        private bool _useStaging = false;
        private Analyzer _analyzer = null;
        private IndexWriter _writer = null;
        private Directory _directory = null;        
        private ISpatialReference _spRefWGS84 = null;
        
        /// <summary>
        /// Membership in this table marks a stored field as numeric. When UpdateThumbnail rebuilds
        /// a document, stored values come back as text, and fields listed here are turned back into
        /// NumericFields holding doubles.
        /// </summary>
        private static readonly Dictionary<string, char> FIELD_TYPES = new Dictionary<string, char>()
        {
            {MINSCALE, 'n' },
            {MAXSCALE, 'n' },
            {"minx", 'n' },
            {"miny", 'n' },
            {"maxx", 'n' },
            {"maxy", 'n' },            
            {"acquisitiondate", 'n' },
            {"cloudcover", 'n' },
            {"sunazimuth", 'n' },
            {"sunelevation", 'n' },
            {"sensorazimuth", 'n' },
            {"sensorelevation", 'n' },            
            {"offnadir", 'n' }            
        };

        /// <summary>
        /// Language identifiers compared against IArcGISLocale.UILangID to choose the analyzer.
        /// </summary>
        private const int LANG_ENGLISH = 0x9;
        private const int LANG_FRENCH = 0xc;
        private const int LANG_GERMAN = 0x7;
        private const int LANG_ITALIAN = 0x10;
        private const int LANG_SPANISH = 0xa;

        /// <summary>
        /// Maps each supported language identifier to the stemmer name passed to SnowballAnalyzer.
        /// </summary>
        private static readonly Dictionary<int, string> SUPPORTED_STEMMING_LANGUAGES = new Dictionary<int, string>()
        {
            {LANG_ENGLISH, "English" },
            {LANG_FRENCH, "French" },
            {LANG_GERMAN, "German" },
            {LANG_ITALIAN, "Italian" },
            {LANG_SPANISH, "Spanish" }
        };

        // When building the thumbnail index, some of the skipped items should be logged.
        private Dictionary<string, string> _thumbnailSkippedItems;

        /// <summary>
        /// Platform call into bcrypt.dll that reports whether the system enforces FIPS algorithm
        /// mode. It is the second check in SetLuceneCryptographyFIPSCompliant.
        /// </summary>
        [DllImport("bcrypt.dll")]
        public static extern uint BCryptGetFipsAlgorithmMode(
            [MarshalAs(UnmanagedType.U1)] out bool pfEnabled);
        #endregion

        #region constructors
        /// <summary>
        /// The FIPS flag is set before any Lucene object is created. The stemming preference is
        /// read once here and stays fixed for the life of the instance.
        /// </summary>
        public ItemIndex()
        {
            SetLuceneCryptographyFIPSCompliant();
            _isStemmingForNonEnglishEnabled = ReadStemmingKeyFromRegistry();
        }

        ~ItemIndex()
        {
        }
        #endregion 

        #region IItemIndex Members
        /// <summary>
        /// Requires an open writer from StartIndexing, because _writer is null otherwise. After the
        /// call the caller's pItemInfo has been released and must not be used again.
        /// </summary>
        public void AddItemInfo(IItemInfo pItemInfo)
        {
            Document doc = ItemInfo2Document(pItemInfo);
            _writer.AddDocument(doc);

            // The test uses the count before the increment. Counts 0, 1000, 2000 and so on commit,
            // which means the 1st, 1001st and 2001st documents of a session each trigger a commit,
            // so at most 999 documents stay uncommitted.
            if (_docCount++ % _flushFactor == 0)
                _writer.Commit();
            // ReleaseComObject is called until the wrapper's reference count reaches zero, which
            // drops every runtime wrapper reference to the COM item at once.
            while (System.Runtime.InteropServices.Marshal.ReleaseComObject(pItemInfo) > 0) { }
        }

        /// <summary>
        /// Deletes documents by scanning terms rather than by exact key. The enumeration seeks to
        /// the first term at or after (catalogpath, catalogPath) and runs until Term() returns
        /// null. Every term whose URL-decoded text contains catalogPath has all documents holding
        /// it deleted. Because catalogpath is an analyzed field, its terms are tokens the analyzer
        /// made from the encoded path.
        /// </summary>
        public void DeleteItemInfos(string catalogPath)
        {
            // A null reader means no index folder or segments.gen exists, so there is nothing to
            // delete.
            IndexReader reader = OpenIndexReader(catalogPath);
            if (reader == null)
                return;

            TermEnum termEnum = reader.Terms(new Term(CATALOGPATH, catalogPath));
            int cnt = 0;
            try
            {
                // A reader needs the directory's write lock to delete, so any existing lock is
                // cleared first.
                if (IndexReader.IsLocked(_directory))
                    IndexReader.Unlock(_directory);

                while (termEnum.Term() != null)
                {
                    string term = HttpUtility.UrlDecode(termEnum.Term().Text());
                    if (term.Contains(catalogPath))
                    {
                        cnt++;
                        reader.DeleteDocuments(termEnum.Term());
                    }
                    termEnum.Next();
                }
            }
            catch (Exception)
            {
            }
            // Closing the reader commits the deletions. Any made before an exception was swallowed
            // in the loop are still kept.
            termEnum.Close();
            reader.Close();
        }

        /// <summary>
        /// Exact-match delete through the unanalyzed cpkey field, followed by removal of the
        /// thumbnail file whose name GenerateThumbnailPath derives from the same path.
        /// </summary>
        public void DeleteItemInfo(string catalogPath)
        {
            IndexReader reader = OpenIndexReader(catalogPath);
            if (reader == null)
                return;

            try
            {
                // The key has to be encoded the same way ItemInfo2Document stored it, or no
                // document matches.
                string cpk = HttpUtility.UrlEncode(catalogPath);
                reader.DeleteDocuments(new Term(CPKEY, cpk));

                // also delete thumbnail
                string tpath = GenerateThumbnailPath(catalogPath);
                if (!String.IsNullOrEmpty(tpath))
                    File.Delete(tpath);
            }
            catch (Exception)
            {
            }

            // Closing the reader commits the deletion to the index.
            reader.Close();
        }

        /// <summary>
        /// Runs a complete session of its own: it opens a writer in append mode, replaces one item,
        /// then calls EndIndexing, which optimizes unless staging is on and writes the
        /// skipped-thumbnail log. Any failure is swallowed.
        /// </summary>
        public void UpdateItemInfo(IItemInfo pItemInfo)
        {
            try
            {
                StartIndexing(false, true);

                // Delete the existing document, but keep the old thumbnail 
                // in case the new ItemInfo will use the same thumbnail. 
                DeleteItemInfoUsingWriter(pItemInfo);

                // The delete has to come first, because AddItemInfo releases pItemInfo and its
                // CatalogPath can no longer be read afterwards. The writer applies a buffered
                // delete only to documents added before it, so the new document survives.
                AddItemInfo(pItemInfo);
                EndIndexing();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Delete ItemInfo based on _writer and not _reader.  
        /// Should be called after StartIndexing to make sure _writer is not null.
        /// </summary>
        private void DeleteItemInfoUsingWriter(IItemInfo pItemInfo)
        {
            // get_ItemInfoExists opens its own reader on the last committed index, so an item
            // added earlier in the same uncommitted session is not seen as existing here.
            try
            {
                bool existed = get_ItemInfoExists(pItemInfo.CatalogPath);
                if (existed)
                {
                    string cpk = HttpUtility.UrlEncode(pItemInfo.CatalogPath);
                    _writer.DeleteDocuments(new Term(CPKEY, cpk));

                    // also delete thumbnail
                    string tpath = GenerateThumbnailPath(pItemInfo.CatalogPath);
                    if (!String.IsNullOrEmpty(tpath))
                        File.Delete(tpath);
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Rebuilds _thumbnailSkippedItems on each read. Later UpdateThumbnail calls remove entries
        /// from it, and EndIndexing logs what remains. The result holds decoded catalog paths.
        /// </summary>
        public IStringArray ItemsMissingThumbnails
        {
            get
            {
                // Initialize the dictionary to store and track skipped items.
                _thumbnailSkippedItems = new Dictionary<string, string>();

                IStringArray stringArray = new StrArrayClass();

                // Returns null, not an empty array, when no index exists yet.
                IndexReader reader = OpenIndexReader("");
                if (reader == null)
                    return null;

                int n = reader.NumDocs();
                // Document ids are visited from 0 up to the live-document count.
                for (int i = 0; i < n; i++)
                {
                    Document doc = reader.Document(i);
                    
                    // The decoded path is the form callers pass to UpdateThumbnail, so it is used
                    // both as the dictionary key and as the value in the returned list.
                    string cp = HttpUtility.UrlDecode(doc.GetField(CPKEY).StringValue());

                    // If its thumbnail images did not get populated in the last indexing, 
                    // we will check for the existence of the local thumbnail image file.
                    bool hasLocalThumbnail = false;
                    Field thumbnailField = doc.GetField(THUMBNAIL);
                    if (thumbnailField != null)
                    {
                        // The THUMBNAIL field stores only a file name, and MakeThumbnailPath
                        // resolves it under the thumbnail folder.
                        hasLocalThumbnail = File.Exists(MakeThumbnailPath(thumbnailField.StringValue()));
                    }

                    // The ContainsKey check prevents Dictionary.Add from throwing when two
                    // documents share a catalog path, and it also keeps the returned list free of
                    // duplicates.
                    if (!hasLocalThumbnail && !_thumbnailSkippedItems.ContainsKey(cp))
                    {                        
                        Field typeField = doc.GetField(TYPE);
                        string type = (typeField != null) ? typeField.StringValue() : string.Empty;

                        // Per architecture, we will internally exclude the following items for thumbnails:
                        bool isGeodatabaseType = type.EndsWith("Geodatabase") ||
                                                 type.EndsWith("Table") ||
                                                 type.EndsWith("Relationship Class");

                        if (!isGeodatabaseType)
                        {
                            stringArray.Add(cp);
                            _thumbnailSkippedItems.Add(cp, type);
                        }
                    }
                }

                reader.Close();
                return stringArray; 
            }
        }
        
        /// <summary>
        /// UpdateThumbnail() will be called during the adding/updating process.
        /// </summary>
        /// <param name="catalogPath"></param>
        /// <param name="thumbInfo"></param>
        public void UpdateThumbnail(string catalogPath, IThumbnailInfo thumbInfo)
        {
            // Starts an append-mode session if none is open. If StartIndexing fails and leaves
            // _writer null, the method does nothing.
            if (_writer == null)
                StartIndexing(false, true);
            if (_writer == null)
                return;

            // The writer's reader includes documents buffered in this session, so items added but
            // not yet committed can still be found.
            IndexReader reader = _writer.GetReader();
            if (reader == null)
                return;

            IndexSearcher searcher = new IndexSearcher(reader);
            Term term = new Term(CPKEY, HttpUtility.UrlEncode(catalogPath));
            Hits hits = searcher.Search(new TermQuery(term));
            // Goes ahead only when exactly one document has this key. With zero or several matches
            // nothing changes.
            if (hits.Length() != 1)
                return;
            
            try
            {
                Document doc = hits.Doc(0);

                Field inditem = doc.GetField(THUMBNAIL);
                if (inditem != null && File.Exists(inditem.StringValue()))
                    File.Delete(inditem.StringValue());

                doc.RemoveField(THUMBNAILURL);
                doc.RemoveField(THUMBNAIL);

                // The field list is taken before doc is replaced by a fresh Document, and then
                // each old field is copied across except the two thumbnail fields removed above.
                IList lst = doc.GetFields();
                doc = new Document();
                for (int i = 0; i < lst.Count; i++)
                {
                    Fieldable fld = (Fieldable)lst[i];

                    if (FIELD_TYPES.ContainsKey(fld.Name()))
                    {
                        Field.Store store = Field.Store.NO;
                        if (fld.IsStored())
                            store = Field.Store.YES;

                        // Stored values come back from the index as text. For example, a stored
                        // minscale of "5000" becomes a NumericField holding 5000.0, keeping the
                        // original stored and indexed flags, so numeric range queries keep
                        // matching it.
                        NumericField nfld = new NumericField(fld.Name(),
                            store, fld.IsIndexed());
                        nfld.SetDoubleValue(
                            Double.Parse(fld.StringValue()));
                        fld = nfld;
                    }
                    doc.Add(fld);
                }

                // A null thumbInfo leaves the document with no thumbnail fields at all, which
                // clears any thumbnail the item had.
                if (thumbInfo != null)
                {
                    if (!String.IsNullOrEmpty(thumbInfo.URL))
                        doc.Add(new Field(THUMBNAILURL, thumbInfo.URL,
                            Field.Store.YES, Field.Index.NO));

                    byte[] bytes = thumbInfo.get_EmbeddedData();
                    if (bytes != null)
                    {
                        string thmName = GenerateThumbnailName(catalogPath);
                        string fname = MakeThumbnailPath(thmName);
                        if (!String.IsNullOrEmpty(fname))
                        {
                            WriteByteArrayToFile(bytes, fname);
                            doc.Add(new Field(THUMBNAIL, thmName,
                                Field.Store.YES, Field.Index.NO));
                        }
                    }
                }

                if (IndexWriter.IsLocked(_directory))
                    IndexWriter.Unlock(_directory);
                // UpdateDocument deletes every document holding the key term and adds the rebuilt
                // one in a single operation.
                _writer.UpdateDocument(term, doc);

                // Shares the counter and the commit-every-1000 cadence with AddItemInfo.
                if (_docCount++ % _flushFactor == 0)
                    _writer.Commit();

                // When _writer.UpdateDocument() is called, the thumbnail images will be updated.
                // So we can remove the item from the skipped items list and keep track of 
                // skipped items that we could not find the thumbnail images.
                if (_thumbnailSkippedItems != null && _thumbnailSkippedItems.ContainsKey(catalogPath))
                    _thumbnailSkippedItems.Remove(catalogPath);
            }
            catch (Exception)
            {
            }

            // The near-real-time reader is closed separately, and the writer stays open for later
            // calls.
            searcher.Close();
            reader.Close();
        }
        
        /// <summary>
        /// Looks in the last committed state of the index chosen by OpenIndexReader for the path.
        /// Search(query, 1) still reports the total number of matches, so any count above zero
        /// means the item exists.
        /// </summary>
        public bool get_ItemInfoExists(string catalogPath)
        {
            IndexReader reader = OpenIndexReader(catalogPath);
            if (reader == null)
                return false;
            IndexSearcher searcher = new IndexSearcher(reader);
            Term term = new Term(CPKEY, HttpUtility.UrlEncode(catalogPath));
            TermQuery query = new TermQuery(term);
            TopDocs hits = searcher.Search(query, 1);
            int total = hits.totalHits;
            searcher.Close();
            reader.Close();
            return (total > 0);
        }

        public int ItemInfoCount
        {
            get
            {
                // An empty path never counts as a system tool path, so the count always comes from
                // the index named by IndexName. NumDocs leaves out deleted documents.
                IndexReader reader = OpenIndexReader("");
                if (reader == null)
                    return 0;

                int n = reader.NumDocs();
                reader.Close();
                return n;
            }
        }

        /// <summary>
        /// Merges another on-disk index into the open writer, so StartIndexing must have been
        /// called first. Errors are swallowed, and the final commit runs only if nothing threw.
        /// </summary>
        public void AddIndex(string indexDirectory, bool dedup)
        {
            try
            {
                Directory indexDir = FSDirectory.GetDirectory(indexDirectory, false);

                // With dedup, each source document is added only if its cpkey is absent from a
                // snapshot of the writer taken once before the loop. Two source documents with the
                // same key are therefore both added.
                if (dedup)
                {
                    // add only when catalogpath does not exist
                    IndexReader readerNow = _writer.GetReader();
                    IndexSearcher searcher = new IndexSearcher(readerNow);
                    IndexReader readerAdd = IndexReader.Open(indexDir);
                    int n = readerAdd.NumDocs();
                    for (int i = 0; i < n; i++)
                    {
                        Document doc = readerAdd.Document(i);
                        string cp = doc.GetField(CPKEY).StringValue();
                        Term term = new Term(CPKEY, cp);
                        TopDocs hits = searcher.Search(new TermQuery(term), 1);
                        if (hits.totalHits == 0)
                            _writer.AddDocument(doc);
                    }

                    readerAdd.Close();
                    searcher.Close();
                    readerNow.Close();
                }
                else
                {
                    // Without dedup, all segments are copied as they are, duplicates included, and
                    // then merged into one.
                    _writer.AddIndexesNoOptimize(new Directory[] { indexDir });
                    _writer.Optimize();
                }
                _writer.Commit();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Prefix match on the encoded key. For example, "C:\data" encodes to "C%3a%5cdata", which
        /// matches keys such as "C%3a%5cdata%5croads.shp".
        /// </summary>
        public bool get_PrefixExists(string prefix)
        {
            IndexReader reader = OpenIndexReader(prefix);
            if (reader == null)
                return false;
            IndexSearcher searcher = new IndexSearcher(reader);
            Term term = new Term(CPKEY, HttpUtility.UrlEncode(prefix));
            Query query = new PrefixQuery(term);
            TopDocs hits = searcher.Search(query, 1);
            int total = hits.totalHits;
            searcher.Close();
            reader.Close();
            return (total > 0);
        }

        /// <summary>
        /// Reports every path in the other index whose key does not occur exactly once in this
        /// index, tagged with its count. For example, "C:\a.shp(0)" means the path is missing here,
        /// and "C:\a.shp(2)" means it is duplicated. An empty path sends the comparison to the
        /// IndexName index.
        /// </summary>
        public IStringArray Compare(string indexDirectory)
        {
            IndexReader reader = OpenIndexReader("");
            if (reader == null)
                return null;

            IStringArray cps = new StrArrayClass();

            IndexSearcher searcher = new IndexSearcher(reader);

            Directory indexDir = FSDirectory.GetDirectory(indexDirectory, false);
            IndexReader readerAdd = IndexReader.Open(indexDir);
            int n = readerAdd.NumDocs();
            for (int i = 0; i < n; i++)
            {
                // Decoding and then re-encoding yields the same key form that ItemInfo2Document
                // writes.
                string cp = HttpUtility.UrlDecode(readerAdd.Document(i).GetField(CPKEY).StringValue());
                Term term = new Term(CPKEY, HttpUtility.UrlEncode(cp));
                TopDocs tds = searcher.Search(new TermQuery(term), 1);
                int total = tds.totalHits;
                if (total != 1)
                    cps.Add(cp + "(" + total.ToString() + ")");
            }

            readerAdd.Close();
            searcher.Close();
            reader.Close();

            return cps;
        }

        /// <summary>
        /// StartIndexing - the IndexWriter is created here.
        /// </summary>
        /// <param name="replaceIndex"></param>
        /// <param name="replaceItems"></param>
        public void StartIndexing(bool replaceIndex, bool replaceItems)
        {
            // Nulling _writer first means that a failure later in the method leaves it null, which
            // UpdateThumbnail checks for.
            _writer = null;

            if (_indexFolder.Length == 0)
                GetDefaultIndexFolder();

            string indexdir = _indexFolder + "\\" + _indexName;

            // kill the whole index?
            if (replaceIndex && System.IO.Directory.Exists(indexdir))
            {
                string[] fs = System.IO.Directory.GetFiles(indexdir);
                foreach (string f in fs)
                    File.Delete(f);
            }

            if (!System.IO.Directory.Exists(indexdir))
                System.IO.Directory.CreateDirectory(indexdir);

            // With no segments.gen there is no index to append to, so create mode is forced.
            if (!File.Exists(indexdir + "\\segments.gen"))
                replaceIndex = true;

            _analyzer = GetLocaleBasedAnalyzer();
            _directory = FSDirectory.GetDirectory(indexdir, replaceIndex);

            // Clears a leftover write lock so that the IndexWriter constructor can acquire the
            // lock.
            if (IndexReader.IsLocked(_directory))
                IndexReader.Unlock(_directory);

            _writer = new IndexWriter(_directory, _analyzer, replaceIndex);
            // Documents are buffered in memory up to 80 MB before a segment is flushed to disk.
            _writer.SetRAMBufferSizeMB(80);
            // Compound files stay on only for index names containing "Tools", such as
            // Index_SystemTools. Other indexes write each segment as separate files.
            if (_indexName.IndexOf("Tools") < 0)
                _writer.SetUseCompoundFile(false);
            // Resetting the counter makes the first add of the session commit. Clearing the
            // thumbnail folder forces it to be resolved again against the current IndexFolder.
            _docCount = 0;

            _thumbnailFolder = "";
        }

        /// <summary>
        /// Each resource is null-checked, so calling this without an open session only runs the log
        /// step.
        /// </summary>
        public void EndIndexing()
        {
            if (_writer != null)
            {
                // Optimize merges the index into a single segment, and staging skips this step.
                if (!_useStaging)
                    _writer.Optimize();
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

            // Log skipped thumbnails, which did not appear in the index file after
            // the indexing process completes.
            LogSkippedThumbnails();
        }

        /// <summary>
        /// The getter resolves and creates the default folder on first use. A new value takes
        /// effect for thumbnails at the next StartIndexing, which clears the cached thumbnail
        /// folder.
        /// </summary>
        public string IndexFolder
        {
            get
            {
                if (_indexFolder.Length == 0)
                    GetDefaultIndexFolder();

                return _indexFolder;
            }
            set
            {
                _indexFolder = value;
            }
        }

        /// <summary>
        /// Chooses the subfolder the writer and most readers open. A name containing "Tools" also
        /// keeps compound files on.
        /// </summary>
        public string IndexName
        {
            get
            {
                return _indexName;
            }
            set
            {
                _indexName = value;
            }
        }

        public bool UseStaging
        {
            get { return _useStaging; }
            set { _useStaging = value; }
        }

        /// <summary>
        /// LogSkippedThumbnails after the indexing process is completed.
        /// </summary>
        private void LogSkippedThumbnails()
        {
            // Nothing is written unless ItemsMissingThumbnails has run since the last log.
            if (_thumbnailSkippedItems == null)
                return;

            try
            {
                string indexLogPath = IndexFolder + "\\Log";
                // The log is written only if a Log folder already exists under the index folder.
                // StreamWriter overwrites any earlier log file.
                if (System.IO.Directory.Exists(indexLogPath))
                {
                    StreamWriter sw = new StreamWriter(indexLogPath + "\\UpdateThumnail_SkippedItems.txt");
                    int total = _thumbnailSkippedItems.Count;

                    // Each entry has the form "Item 1:", then "CatalogPath = ...", then "Type =
                    // ...", followed by a blank line.
                    sw.WriteLine("The total skipped items number: " + total);
                    sw.WriteLine();

                    // Write the items, one at each line.
                    int i = 1;
                    foreach (KeyValuePair<string, string> skipped in _thumbnailSkippedItems)
                    {
                        sw.WriteLine("Item {0}:", i);
                        sw.WriteLine("CatalogPath = {0}", skipped.Key);
                        sw.WriteLine("Type = {0}", skipped.Value);
                        i++;
                        sw.WriteLine();
                    }

                    sw.WriteLine();
                    sw.WriteLine();

                    sw.Close();
                }

                // The list is cleared after a successful pass so the next EndIndexing does not log
                // it again. If writing throws, the list is kept.
                _thumbnailSkippedItems = null;
            }
            catch (Exception)
            {
            }
        }
    
        #endregion
        #region private funcs

        /// <summary>
        /// Turns on Lucene.Net's FIPS-compliant mode, a process-wide static flag, if either the LSA
        /// FIPSAlgorithmPolicy registry value or the BCrypt query reports FIPS mode. Any exception
        /// leaves the flag unchanged.
        /// </summary>
        private void SetLuceneCryptographyFIPSCompliant()
        {
            try
            {
                // First scenario:
                // Check the FIPSAlgorithmPolicy registry key value.
                bool fipsMode = false;
                RegistryKey lanRegKeys = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Lsa");
                if ((lanRegKeys != null) && (lanRegKeys.GetValue("FIPSAlgorithmPolicy") != null))
                {
                    // Convert.ToBoolean treats any nonzero registry value as true.
                    fipsMode = Convert.ToBoolean(lanRegKeys.GetValue("FIPSAlgorithmPolicy"));
                }

                // If FIPS is turned on:
                // Disables the use of certain weak cryptographic algorithms implemented by Lucene.Net, which do not necessarily adhere to FIPS-140.
                if (fipsMode)
                {
                    global::SupportClass.Cryptography.FIPSCompliant = true;
                    return;
                }

                // Second scenario:
                // Call BCryptGetFipsAlgorithmMode() function.
                bool enabled = false;
                BCryptGetFipsAlgorithmMode(out enabled);
                if (enabled)
                {
                    global::SupportClass.Cryptography.FIPSCompliant = true;
                }
            }
            catch (System.Exception)
            {
            }
        }               

        /// <summary>
        /// Builds the Lucene document for one item. It has side effects: it may write a Snippet
        /// back into itemInfo, writes thumbnail bytes to disk, and releases the COM wrappers of the
        /// sub-objects it reads.
        /// </summary>
        public Document ItemInfo2Document(IItemInfo itemInfo)
        {
            Document doc = new Document();

            // identifier for item
            if (!String.IsNullOrEmpty(itemInfo.CatalogPath))
            {
                // Both fields hold the URL-encoded path. The unanalyzed cpkey serves exact and
                // prefix lookups, and the analyzed catalogpath supports term scans.
                doc.Add(new Field(CPKEY, HttpUtility.UrlEncode(itemInfo.CatalogPath),
                    Field.Store.YES, Field.Index.NOT_ANALYZED));
                doc.Add(new Field(CATALOGPATH, HttpUtility.UrlEncode(itemInfo.CatalogPath),
                    Field.Store.YES, Field.Index.ANALYZED));
            }

            // for search
            if (!String.IsNullOrEmpty(itemInfo.Name))
                doc.Add(new Field(NAME, itemInfo.Name,
                    Field.Store.YES, Field.Index.ANALYZED));

            // other properties
            doc.Add(new Field(GUID, itemInfo.GUID, Field.Store.YES, Field.Index.NOT_ANALYZED));
            
            if (!String.IsNullOrEmpty(itemInfo.Type))
                doc.Add(new Field(TYPE, itemInfo.Type,
                    Field.Store.YES, Field.Index.ANALYZED));

            // Array elements are joined with single spaces, so ["Data", "Shapefile"] is stored as
            // "Data Shapefile".
            if (itemInfo.TypeKeywords != null)
            {
                IStringArray arr = itemInfo.TypeKeywords;
                string str = "";
                for (int i = 0; i < arr.Count; i++)
                {
                    if (i != 0)
                        str += " ";
                    str += arr.get_Element(i);
                }
                if (!String.IsNullOrEmpty(str))
                    doc.Add(new Field(TYPEKEYWORDS, str,
                        Field.Store.YES, Field.Index.ANALYZED));

                while (System.Runtime.InteropServices.Marshal.ReleaseComObject(arr) > 0) { }
            }

            if (itemInfo.TypeInfo != null)
            {
                IStringArray arr = itemInfo.TypeInfo;
                string str = "";
                for (int i = 0; i < arr.Count; i++)
                {
                    if (i != 0)
                        str += " ";
                    str += arr.get_Element(i);
                }
                if (!String.IsNullOrEmpty(str))
                    doc.Add(new Field(TYPEINFO, str,
                        Field.Store.YES, Field.Index.ANALYZED));

                while (System.Runtime.InteropServices.Marshal.ReleaseComObject(arr) > 0) { }
            }

            if (!String.IsNullOrEmpty(itemInfo.Title))
                doc.Add(new Field(TITLE, itemInfo.Title,
                    Field.Store.YES, Field.Index.ANALYZED));

            if (!String.IsNullOrEmpty(itemInfo.Description))
                doc.Add(new Field(DESCRIPTION, itemInfo.Description,
                    Field.Store.YES, Field.Index.ANALYZED));

            if (itemInfo.Tags != null)
            {
                IStringArray arr = itemInfo.Tags;
                string str = "";
                for (int i = 0; i < arr.Count; i++)
                {
                    if (i != 0)
                        str += " ";
                    str += arr.get_Element(i);
                }
                if (!String.IsNullOrEmpty(str))
                    doc.Add(new Field(TAGS, str,
                        Field.Store.YES, Field.Index.ANALYZED));

                while (System.Runtime.InteropServices.Marshal.ReleaseComObject(arr) > 0) { }
            }

            // The snippet is written back to itemInfo. For example, a 300-character description
            // keeps its first 160 characters, and then complete tags are stripped. Truncation
            // happens before stripping, so a tag cut off at character 160 has no closing ">" and
            // is left in place.
            if (!String.IsNullOrEmpty(itemInfo.Description) && String.IsNullOrEmpty(itemInfo.Snippet))
            {
                // If the item description exists but the item snippet is missing, we need to create a snippet 
                // based on the description. Render the description text into the snippet.
                // First: create a snippet from the description: pull the first 160 characters into the snippet.
                if (itemInfo.Description.Length > 160)
                {
                    itemInfo.Snippet = itemInfo.Description.Substring(0, 160);

                }
                else
                {
                    itemInfo.Snippet = itemInfo.Description;
                }
                
                // Remove HTML from that snippet.
                itemInfo.Snippet = Regex.Replace(itemInfo.Snippet, "<(.|\\n)*?>", string.Empty);
            }
            
            if (!String.IsNullOrEmpty(itemInfo.Snippet))
                doc.Add(new Field(SNIPPET, itemInfo.Snippet,
                    Field.Store.YES, Field.Index.ANALYZED));

            if (!String.IsNullOrEmpty(itemInfo.URL))
                doc.Add(new Field(URL, itemInfo.URL,
                    Field.Store.YES, Field.Index.NO
                    ));

            // The time is treated as seconds since midnight on 1 January 1970. ToLocalTime treats
            // the unspecified-kind date as UTC, and the result is stored as culture-formatted
            // text, not as a number.
            if (itemInfo.LastModifiedTime != null)
            {
                // itemInfo.LastModifiedTime is number of seconds elapsed since 1970
                // We need to convert it to human readable date and time
                string timeString = itemInfo.LastModifiedTime.ToString();
                if (!String.IsNullOrEmpty(timeString))
                {
                    double seconds = Double.Parse(timeString);
                    DateTime date = new DateTime(1970, 1, 1).AddSeconds(seconds);
                    doc.Add(new Field(LASTMODIFIEDTIME, date.ToLocalTime().ToString(),
                        Field.Store.YES, Field.Index.ANALYZED));
                }
            }

            // Stored as "xmin ymin xmax ymax" in the extent's own coordinates, for display only.
            if (itemInfo.Extent != null)
            {
                IEnvelope env = itemInfo.Extent;
                try
                {
                    if (env != null)
                    {
                        string cs = env.XMin.ToString() + " "
                            + env.YMin.ToString() + " "
                            + env.XMax.ToString() + " "
                            + env.YMax.ToString();
                        doc.Add(new Field(EXTENT, cs,
                            Field.Store.YES, Field.Index.NO));
                    }
                }
                catch (Exception)
                {
                }
                while (System.Runtime.InteropServices.Marshal.ReleaseComObject(env) > 0) { }
            }

            // for storage and query
            double n = ((IItemInfo2)itemInfo).MinScale;
            // Scales are indexed as numbers so range queries work. The cast throws if the item
            // does not implement IItemInfo2.
            NumericField fs = new NumericField(MINSCALE, Field.Store.YES, true);
            fs.SetDoubleValue(n);
            doc.Add(fs);

            double m = ((IItemInfo2)itemInfo).MaxScale;
            NumericField fm = new NumericField(MAXSCALE, Field.Store.YES, true);
            fm.SetDoubleValue(m);
            doc.Add(fm);

            // Populate doc with all spatial fields.
            PopulateSpatialFields(doc, itemInfo.Extent);

            // for thumbnail
            if (itemInfo.ThumbnailInfo != null)
            {
                // Embedded bytes are written to a file named from the catalog path, and only that
                // name is stored. When there is no ThumbnailInfo, an existing file with the
                // derived name is linked instead.
                IThumbnailInfo thumbInfo = itemInfo.ThumbnailInfo;

                if (!String.IsNullOrEmpty(thumbInfo.URL))
                    doc.Add(new Field(THUMBNAILURL, thumbInfo.URL,
                        Field.Store.YES, Field.Index.NO));

                byte[] bytes = thumbInfo.get_EmbeddedData();
                if (bytes != null)
                {
                    string thmName = GenerateThumbnailName(itemInfo.CatalogPath);
                    string fname = MakeThumbnailPath(thmName);
                    if (!String.IsNullOrEmpty(fname))
                    {
                        WriteByteArrayToFile(bytes, fname);
                        doc.Add(new Field(THUMBNAIL, thmName,
                            Field.Store.YES, Field.Index.NO));
                    }
                }

                while (System.Runtime.InteropServices.Marshal.ReleaseComObject(thumbInfo) > 0) { }
            }
            else
            {
                // If thumbnailInfo does not exist, check to see if a local thumbnail file already exists
                string thmName = GenerateThumbnailName(itemInfo.CatalogPath);
                if (File.Exists(MakeThumbnailPath(thmName)))
                {
                    doc.Add(new Field(THUMBNAIL, thmName,
                        Field.Store.YES, Field.Index.NO));
                }
            }

            // for documentation
            if (itemInfo.DocumentationInfo != null)
            {
                IDocumentationInfo docInfo = itemInfo.DocumentationInfo;

                if (!String.IsNullOrEmpty(docInfo.URL))
                    doc.Add(new Field(DOCUMENTATIONURL, docInfo.URL,
                        Field.Store.YES, Field.Index.NO));

                // BitConverter.ToString renders the bytes as dash-separated hex pairs. For
                // example, bytes 0x3C and 0x61 become "3C-61".
                string docCharStr = BitConverter.ToString(docInfo.get_EmbeddedData());

                if (!String.IsNullOrEmpty(docCharStr))
                    doc.Add(new Field(DOCUMENTATION, docCharStr,
                        Field.Store.YES, Field.Index.NO));

                while (System.Runtime.InteropServices.Marshal.ReleaseComObject(docInfo) > 0) { }
            }

            // for spatial reference
            if (itemInfo.SpatialReference != null)
            {
                // Stored as "name;factorycode;text". The text part stays empty when the reference
                // does not implement IESRISpatialReferenceGEN.
                ISpatialReference spRef = itemInfo.SpatialReference;
                IESRISpatialReferenceGEN spRefGen = spRef as IESRISpatialReferenceGEN;
                string strWKT = "";
                if (spRefGen != null)
                {
                    int dummy = 0;
                    spRefGen.ExportToESRISpatialReference(out strWKT, out dummy);
                }
                string sep = ";";
                string strSpatialReference = spRef.Name + sep + spRef.FactoryCode + sep + strWKT;
                doc.Add(new Field(SPATIALREFERENCE, strSpatialReference,
                    Field.Store.YES, Field.Index.ANALYZED));
                while (System.Runtime.InteropServices.Marshal.ReleaseComObject(spRef) > 0) { }
            }

            // for access constraints
            if (!String.IsNullOrEmpty(itemInfo.AccessConstraints))
                    doc.Add(new Field(CONSTRAINTS, itemInfo.AccessConstraints,
                        Field.Store.YES, Field.Index.ANALYZED));

            // for customized properties
            if (itemInfo.ItemProperties != null)
            {
                // Double and int properties become numeric fields, strings become analyzed text,
                // and values of any other type are skipped. An exception ends the loop, but
                // properties already added stay in the document.
                try
                {
                    object objNames, objValues;
                    itemInfo.ItemProperties.GetAllProperties(out objNames, out objValues);
                    for (int i = 0; i < ((string[])objNames).Length; i++)
                    {
                        if (((object[])objValues)[i].GetType() == typeof(double))
                        {
                            NumericField nfield = new NumericField(((string[])objNames)[i], Field.Store.YES, true);
                            nfield.SetDoubleValue((Double)((object[])objValues)[i]);
                            doc.Add(nfield);
                        }
                        else if (((object[])objValues)[i].GetType() == typeof(int))
                        {
                            NumericField nfield = new NumericField(((string[])objNames)[i], Field.Store.YES, true);
                            nfield.SetIntValue((int)((object[])objValues)[i]);
                            doc.Add(nfield);
                        }
                        else if (((object[])objValues)[i].GetType() == typeof(string))
                        {
                            doc.Add(new Field(((string[])objNames)[i], (string)((object[])objValues)[i],
                                Field.Store.YES, Field.Index.ANALYZED));
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            return doc;
        }

        /// <summary>
        /// Returns null when the chosen index folder or its segments.gen is missing. Callers own
        /// the returned reader and must close it.
        /// </summary>
        private IndexReader OpenIndexReader(string path)
        {
            // decide which index (default data index or system tools index) should be open.
            string indexName = _indexName;
            if (IsSystemToolPath(path))
                indexName = DEFAULT_SYSTOOL_INDEX;

            if (_indexFolder.Length == 0)
                GetDefaultIndexFolder();

            string idxdir = _indexFolder + "\\" + indexName;
            if (!System.IO.Directory.Exists(idxdir))
                return null;
            if (!File.Exists(idxdir + "\\segments.gen"))
                return null;

            Directory directory = FSDirectory.GetDirectory(idxdir, false);
            return IndexReader.Open(directory);
        }        

        /// <summary>
        /// Builds LocalApplicationData\ESRI\&lt;product&gt;&lt;version&gt;\ArcCatalog\SearchIndex
        /// from the active runtime. It falls back to ESRI\ArcCatalog\SearchIndex when either part
        /// is empty, and creates the folder if needed.
        /// </summary>
        private void GetDefaultIndexFolder()
        {
            _indexFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            RuntimeInfo ri = RuntimeManager.ActiveRuntime;
            string strProd = ri.Product.ToString();
            string strVer = ri.Version.ToString();
            if ((strProd.Length > 0) && (strVer.Length > 0))
                _indexFolder = _indexFolder + "\\ESRI\\" + strProd + strVer + "\\ArcCatalog\\SearchIndex";
            else
                _indexFolder += "\\ESRI\\ArcCatalog\\SearchIndex";

            if (!System.IO.Directory.Exists(_indexFolder))
                System.IO.Directory.CreateDirectory(_indexFolder);
        }

        /// <summary>
        /// Thumbnails live in a Thumbnails subfolder of the index folder, which is created on
        /// demand.
        /// </summary>
        private void GetThumbnailFolder()
        {
            if (_indexFolder.Length == 0)
                GetDefaultIndexFolder();
            _thumbnailFolder = _indexFolder + "\\Thumbnails";
            if (!System.IO.Directory.Exists(_thumbnailFolder))
                System.IO.Directory.CreateDirectory(_thumbnailFolder);
        }

        /// <summary>
        /// For example, "C:\data\roads.shp" becomes "C~_data_roads.shp.thm". Returns an empty
        /// string for an empty path.
        /// </summary>
        private string GenerateThumbnailName(string catalogPath)
        {
            if (String.IsNullOrEmpty(catalogPath))
                return "";
            string fileName = catalogPath.Replace("\\", "_").
                Replace("=", "_").
                Replace(":", "~") + ".thm";
            if (_thumbnailFolder.Length == 0)
                GetThumbnailFolder();

            // Leading characters are cut so the folder, separator and name fit in 250 characters.
            // With a 200-character folder and a 60-character name, dist is 261, so 11 characters
            // are dropped. Paths that differ only in those leading characters can then share a
            // name.
            int dist = _thumbnailFolder.Length + fileName.Length + 1;
            if (dist > 250)
            {
                // Windows' "Maximum Possible Path Length" is 260, we need to make the full path short enough.
                // Now shorten fileName based on the difference.
                dist = dist - 250;

                if (dist < fileName.Length)
                    fileName = fileName.Substring(dist);
            }

            return fileName;
        }

        private string GenerateThumbnailPath(string catalogPath)
        {
            // The name and the folder come from the same rules used when the thumbnail was
            // written, so a delete reaches the same file.
            return MakeThumbnailPath(GenerateThumbnailName(catalogPath));
        }

        /// <summary>
        /// The name is not checked, so an empty name yields the thumbnail folder path followed by a
        /// backslash.
        /// </summary>
        private string MakeThumbnailPath(string thumbnailName)
        {
            if (_thumbnailFolder.Length == 0)
                GetThumbnailFolder();

            return _thumbnailFolder + "\\" + thumbnailName;
        }
        
        /// <summary>
        /// If the active runtime reports no product or version, it binds the process to the Desktop
        /// runtime and reads again. Returns product and version concatenated, or an empty string.
        /// </summary>
        private string GetActiveProduct()
        {
            string product = string.Empty;

            RuntimeInfo ri = RuntimeManager.ActiveRuntime;

            string strProd = ri.Product.ToString();
            string strVer = ri.Version.ToString();

            if (strProd.Length <= 0 || strVer.Length <= 0)
            {
                RuntimeManager.Bind(ProductCode.Desktop);
                RuntimeInfo rd = RuntimeManager.ActiveRuntime;
                strProd = rd.Product.ToString();
                strVer = rd.Version.ToString();
            }

            if (strProd.Length > 0 && strVer.Length > 0)
            {
                product = strProd + strVer;
            }

            return product;
        }

        /// <summary>
        /// Reads InstallDir from HKLM\Software\ESRI\&lt;product&gt;, using "CoreRuntime" when no
        /// product is known, and trims a trailing backslash. Returns an empty string when the key
        /// is missing.
        /// </summary>
        private string GetArcGISInstallDir()
        {
            string product = GetActiveProduct();

            if (product.Length <= 0)
            {
                product = "CoreRuntime";
            }

            RegistryKey productKey = Registry.LocalMachine.OpenSubKey("Software\\ESRI\\" + product);

            if(productKey == null)
            {
                return string.Empty;
            }
 
            string installDir = (string)productKey.GetValue("InstallDir");

            if (installDir.LastIndexOf("\\") == installDir.Length - 1)
            {
                installDir = installDir.Substring(0, installDir.Length - 1);
            }

            productKey.Close();

            return installDir;
        }

        private bool IsSystemToolPath(string path)
        {
            // The install-folder lookup runs only on the first call, which returns false if
            // File.Exists finds nothing at the computed path. Later calls go straight to the
            // prefix test, so "Toolboxes\System Toolboxes\Analysis Tools.tbx" returns true.
            if (_sys_IndexFolder.Length == 0)
            {
                _sys_IndexFolder =  GetArcGISInstallDir() + SYSTOOL_INDEX_FOLDER;
                if (!File.Exists(_sys_IndexFolder))            
                    return false;
            }

            return path.StartsWith(SYSTOOL_PATH);
        }

        /// <summary>
        /// Any existing file is deleted first, so the new bytes fully replace the old ones.
        /// </summary>
        private void WriteByteArrayToFile(byte[] bytes, string outFile)
        {
            if (File.Exists(outFile))
                File.Delete(outFile);
            FileStream fs = File.Create(outFile);
            fs.Write(bytes, 0, bytes.GetLength(0));
            fs.Close();
        }

        /// <summary>
        /// Returns "" for an English ArcGIS UI. Otherwise it picks a subfolder matching the thread
        /// UI culture, first by full name such as "fr-fr" and then by language such as "fr", and
        /// returns the lowercase name. Returns "" when nothing matches or an error occurs.
        /// </summary>
        private string GetLanguageCountryFolder(string folderPath)
        {
            try
            {
                IArcGISLocale arcLocale = new ESRI.ArcGIS.esriSystem.ArcGISLocaleClass();
                if (arcLocale.UILangID == LANG_ENGLISH)
                {
                    return "";
                }

                // system setting
                CultureInfo ci = Thread.CurrentThread.CurrentUICulture;

                string[] folders = System.IO.Directory.GetDirectories(folderPath, "*", SearchOption.TopDirectoryOnly);

                // same language and country
                foreach (string f in folders)
                {
                    if (f.ToLower().EndsWith("\\" + ci.Name.ToLower()))
                    {
                        return ci.Name.ToLower();
                    }
                }

                // same language only
                foreach (string f in folders)
                {
                    if (f.ToLower().EndsWith("\\" + ci.TwoLetterISOLanguageName.ToLower()))
                    {
                        return ci.TwoLetterISOLanguageName.ToLower();
                    }
                }
            }
            catch (Exception)
            {
            }

            return "";
        }

        /// <summary>
        /// Reads UseStemmingForNonEnglish under HKCU\SOFTWARE\ESRI\&lt;product&gt;. A value of 0
        /// disables stemming. Any other value, a missing key or value, or any exception leaves it
        /// enabled. The key is opened for writing.
        /// </summary>
        private bool ReadStemmingKeyFromRegistry()
        {
            // Default is true so when registry key is missing, default value will be returned.
            bool isStemmingSupportNeeded = true;
            int stemmingKeyValue;
            try
            {
                string product = GetActiveProduct();

                RegistryKey productKey = 
                    Registry.CurrentUser.OpenSubKey("SOFTWARE\\ESRI\\" + product, true);

                if (productKey == null)
                {
                    return isStemmingSupportNeeded;
                }

                stemmingKeyValue = 1;

                // The registry key is in a subkey - SOFTWARE\ESRI\$(activeproduct)
                if (productKey.GetValue("UseStemmingForNonEnglish") != null)
                {
                    stemmingKeyValue = Convert.ToInt32(productKey.GetValue("UseStemmingForNonEnglish"));
                }
                productKey.Close();

                isStemmingSupportNeeded = stemmingKeyValue == 0 ? false : true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message, "Reading registry stemming key.");
                return isStemmingSupportNeeded;
            }

            return isStemmingSupportNeeded;
        }

        /// <summary>
        /// Reads StopWords.txt from SearchResources, or from its locale subfolder when one exists,
        /// and keeps the trimmed text before the first "|" of each non-empty line. For example, "le
        /// | article" yields "le". On any error it returns an array holding one empty string.
        /// </summary>
        private string[] GetStopWords()
        {
            try
            {
                string folderPath = GetArcGISInstallDir();

                folderPath += SEARCH_RESOURCES_FOLDER;

                string languageCountryFolder = GetLanguageCountryFolder(folderPath);
                if (languageCountryFolder.Length > 0)
                {
                    folderPath += languageCountryFolder;
                }

                var stopWordTextList = from line in File.ReadAllLines(folderPath + "\\StopWords.txt")
                                       where !string.IsNullOrEmpty(line)
                                       select new { data = line.Split('|') };

                IEnumerable<string> stopWordList = from listItem in stopWordTextList
                                                   select listItem.data[0].Trim();
                if (stopWordList != null)
                {
                    return stopWordList.ToArray();
                }
            }
            catch (Exception)
            {
            }
            
            return new string[] { "" };
        }

        /// <summary>
        /// An English UI gets an English Snowball analyzer with Lucene's built-in English stop
        /// words. A supported non-English UI with stemming enabled gets that language's stemmer and
        /// the stop words from the file. Everything else gets StandardAnalyzer. For example,
        /// UILangID 0xc with stemming on selects French.
        /// </summary>
        private Analyzer GetLocaleBasedAnalyzer()
        {
            IArcGISLocale arcLocale = new ESRI.ArcGIS.esriSystem.ArcGISLocaleClass();
            if (arcLocale.UILangID == LANG_ENGLISH)
            {
                return (new SnowballAnalyzer(SUPPORTED_STEMMING_LANGUAGES[LANG_ENGLISH], StopAnalyzer.ENGLISH_STOP_WORDS));
            }

            if (_isStemmingForNonEnglishEnabled &&
                SUPPORTED_STEMMING_LANGUAGES.Keys.Contains(arcLocale.UILangID))
            {
                foreach (int key in SUPPORTED_STEMMING_LANGUAGES.Keys)
                {
                    if (arcLocale.UILangID == key)
                    {
                        return (new SnowballAnalyzer(SUPPORTED_STEMMING_LANGUAGES[key], GetStopWords()));
                    }
                }
            }

            return (new StandardAnalyzer());
        }

        /// <summary>
        /// Populate spatial fields
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="extent"></param>
        private void PopulateSpatialFields(Document doc, IEnvelope extent)
        {
            // Items with no extent, an empty extent, no spatial reference or an unknown coordinate
            // system get no spatial fields.
            if (doc == null || extent == null || extent.IsEmpty || extent.SpatialReference == null)
                return; // ignore

            if (extent.SpatialReference is IUnknownCoordinateSystem)
            {
                return; // ignore
            }

            // Convert to WGS 84 via Project()
            try
            {
                // The WGS 84 reference is created once per instance and reused for every later
                // item.
                if (_spRefWGS84 == null)
                {
                    ISpatialReferenceFactory srFactory = new SpatialReferenceEnvironmentClass();
                    _spRefWGS84 = srFactory.CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
                }
                // Project changes the passed envelope in place, so the caller's extent ends up in
                // WGS 84 coordinates afterwards.
                extent.Project(_spRefWGS84);
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                // Project() raised error and skip the item.
                return;
            }

            // Get the extent coordinates.
            double xmin = 0.0, ymin = 0.0, xmax = 0.0, ymax = 0.0;
            // The coordinates are now in WGS 84 degrees, which makes bounding-box range queries
            // comparable across items. These four field names are listed in FIELD_TYPES so that
            // UpdateThumbnail keeps them numeric.
            extent.QueryCoords(out xmin, out ymin, out xmax, out ymax);

            // Create NumericField instances.
            NumericField fieldMinx = new NumericField("minx", Field.Store.YES, true);
            NumericField fieldMiny = new NumericField("miny", Field.Store.YES, true);
            NumericField fieldMaxx = new NumericField("maxx", Field.Store.YES, true);
            NumericField fieldMaxy = new NumericField("maxy", Field.Store.YES, true);

            // Set double values.
            fieldMinx.SetDoubleValue(xmin);
            fieldMiny.SetDoubleValue(ymin);
            fieldMaxx.SetDoubleValue(xmax);
            fieldMaxy.SetDoubleValue(ymax);

            // Add to the Document.
            NumericField[] fields = { fieldMinx, fieldMiny, fieldMaxx, fieldMaxy };
            foreach (var f in fields)
                doc.Add(f);
        }
        #endregion
    }
}
