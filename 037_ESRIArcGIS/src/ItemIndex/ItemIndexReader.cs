/*
 * Reads item records from a Lucene index folder by forwarding each call to one IndexBroker made
 * with the reader. Count, existence and single-item lookups first point the broker's settings at
 * the folder and then query it, so the broker's current folder carries over between calls.
 */
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Tokenattributes;
using Lucene.Net.Documents;
using Lucene.Net.Search;
using Lucene.Net.Store;

using Lucene.Net.Index;
using Lucene.Net.Analysis.Standard;


namespace ESRI.ArcGIS.ItemIndex
{
	public class ItemIndexReader
	{
        /// <summary>
        /// One broker is reused by every method, so a folder set by one call stays in place until a
        /// later call sets another.
        /// </summary>
        IndexBroker _indexBroker;


		public ItemIndexReader()
		{
            _indexBroker = new IndexBroker();
		}

		~ItemIndexReader()
		{
		}
        public string GetThumbnail(string catalogPath, string typeID, string indexFolder)
        {
            return _indexBroker.GetThumbnail(catalogPath, typeID, indexFolder);
        }
        public ItemInfoValue[] GetItemInfosFromIndex(string indexFolder, string[] itemInfoPaths)
        {
            return _indexBroker.GetItemInfosFromIndex(indexFolder, itemInfoPaths);
        }

        public void DocumentToItemInfoValue(Document doc, ref ItemInfoValue iiv)
        {
            _indexBroker.DocumentToItemInfoValue(doc, ref iiv);
        }

        /// <summary>
        /// Passes the folder as both settings arguments before counting, so the count is for this
        /// folder.
        /// </summary>
        public int GetItemInfoCount(string indexFolder)
        {
            ((IIndexBroker)_indexBroker).SetIndexingSettings(indexFolder, indexFolder);
            return ((IIndexBroker)_indexBroker).GetItemInfoCount();           
        }

		public bool GetItemInfoExists(string indexFolder, string catalogPath, string typeID)
		{
			((IIndexBroker)_indexBroker).SetIndexingSettings(indexFolder, indexFolder);
			return ((IIndexBroker)_indexBroker).GetItemInfoExists(catalogPath, typeID);
		}

        /// <summary>
        /// Needs no folder, since the document has already been read from the index.
        /// </summary>
        public bool IsDescendant(string containerPath, Document doc)
        {
            return _indexBroker.IsDescendant(containerPath, doc);
        }

		public ItemInfoValue GetItemInfoFromIndex(string indexFolder, string catalogPath, string typeID)
        {
            ((IIndexBroker)_indexBroker).SetIndexingSettings(indexFolder, indexFolder);
			return ((IIndexBroker)_indexBroker).GetItemInfo(catalogPath, typeID);
		}

	}
}
