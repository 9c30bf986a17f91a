using System.Collections.Generic;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.PLTS.Framework.CDB.PN
{
  /// <summary>
  /// A wrapper for the PNExtractionQueryCollection
  /// </summary>
    class ProductCatalogExtractionQueryCollectionWrapper : IPNExtractionQueryCollectionWrapper
    {
        /// <summary>
        /// A null list is replaced by an empty one, so Count and Item never see null. A non-null
        /// list is kept by reference, so later changes the caller makes show up here.
        /// </summary>
        public ProductCatalogExtractionQueryCollectionWrapper(List<IPNExtractionQuery> oExtractionQueryList)
        {
            if (oExtractionQueryList!=null)
            {
                m_oPNExtractionQueryList = oExtractionQueryList;
            }
            else
            {
                m_oPNExtractionQueryList = new List<IPNExtractionQuery>();
            }
        }

        /// <summary>
        /// Gets number of IPNExtractionQuery objects in the collection, e.g. Count
        /// </summary>
        public int Count
        {
            get
            {
                return m_oPNExtractionQueryList.Count;
            }
        }

        /// <summary>
        /// Gets the ith IPNExtractionQuery object in the collection, e.g. Item(0)
        /// </summary>
        /// <param name="i">the index</param>
        /// <returns>the ith Extraction Query in the collection</returns>
        public IPNExtractionQuery Item(int i)
        {
            // Out-of-range indexes return null instead of throwing. With three queries, Item(3)
            // and Item(-1) both give null.
            if (i >= 0 && i < Count)
            {
                return m_oPNExtractionQueryList[i];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// List containing the queries
        /// </summary>
        private List<IPNExtractionQuery> m_oPNExtractionQueryList;

    }
}
