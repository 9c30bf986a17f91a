/*
 * Answers read queries against an item index folder by passing them on to one IndexBroker. Catalog
 * paths are turned into indexed form with SearchUtils.PathToIndexedPath before lookups. The count,
 * existence and single-item queries first set the broker's index folder through SetIndexFolder,
 * because those broker calls take no folder argument.
 */
namespace ESRI.ArcGIS.Internal.ItemIndex
{
    /// <summary>
    /// Useful read functions for clients that need direct index queries.
    /// </summary>
    public class ItemIndexReader
    {
        /// <summary>
        /// The broker is created once per reader and reused by every method.
        /// </summary>
        private IndexBroker _indexBroker;

        public ItemIndexReader()
        {
            _indexBroker = new IndexBroker();
        }

        ~ItemIndexReader()
        {
        }

        public string GetThumbnail(string catalogPath, string typeID, string indexFolder)
        {
            // The catalog path is converted relative to the index folder, and the raw folder is
            // also passed on to the broker.
            return _indexBroker.GetThumbnail(ESRI.ArcGIS.ItemIndex.SearchUtils.PathToIndexedPath(indexFolder, catalogPath), typeID, indexFolder);
        }

        public ESRI.ArcGIS.ItemIndex.ItemInfoValue[] GetAllItemInfos(string indexFolder)
        {
            return _indexBroker.GetAllItemInfos(indexFolder);
        }

        public ESRI.ArcGIS.ItemIndex.ItemInfoValue[] GetItemInfosFromIndex(string indexFolder, string[] itemInfoPaths)
        {
            return _indexBroker.GetItemInfosFromIndex(indexFolder, itemInfoPaths);
        }

        public void DocumentToItemInfoValue(Lucene.Net.Documents.Document doc, ref ESRI.ArcGIS.ItemIndex.ItemInfoValue iiv)
        {
            IndexBroker.DocumentToItemInfoValue(doc, ref iiv, false, null);
        }

        public int GetItemInfoCount(string indexFolder)
        {
            ((IIndexBroker)_indexBroker).SetIndexFolder(indexFolder);
            // SetIndexFolder must run first, since GetItemInfoCount reads from whatever folder the
            // broker was last given.
            return ((IIndexBroker)_indexBroker).GetItemInfoCount();
        }
        public int GetItemInfoCount2(string indexFolder, string targetFolders)
        {
            ((IIndexBroker)_indexBroker).SetIndexFolder(indexFolder);
            return ((IIndexBroker)_indexBroker).GetItemInfoCount2(targetFolders);
        }

        public bool GetItemInfoExists(string indexFolder, string catalogPath, string typeID)
        {
            ((IIndexBroker)_indexBroker).SetIndexFolder(indexFolder);
            return ((IIndexBroker)_indexBroker).GetItemInfoExists(ESRI.ArcGIS.ItemIndex.SearchUtils.PathToIndexedPath(indexFolder, catalogPath), typeID);
        }

        public bool GetIsIndexUpToDate(string indexFolder)
        {
            // Unlike the other folder queries, this one passes the folder directly and does not
            // call SetIndexFolder.
            return ((IIndexBroker)_indexBroker).GetIsIndexUpToDate(indexFolder);
        }

        public bool IsDescendant(string containerPath, Lucene.Net.Documents.Document doc)
        {
            // The container path is converted with an empty index folder, because no folder is
            // supplied here.
            return _indexBroker.IsDescendant(ESRI.ArcGIS.ItemIndex.SearchUtils.PathToIndexedPath(string.Empty, containerPath), doc);
        }
        public ESRI.ArcGIS.ItemIndex.ItemInfoValue GetItemInfoFromIndex(string indexFolder, string catalogPath, string typeID)
        {
            ((IIndexBroker)_indexBroker).SetIndexFolder(indexFolder);
            // This uses the same set-folder-then-query order as the count and existence methods.
            return ((IIndexBroker)_indexBroker).GetItemInfo(ESRI.ArcGIS.ItemIndex.SearchUtils.PathToIndexedPath(indexFolder, catalogPath), typeID);
        }
    }
}
