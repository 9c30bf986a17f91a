namespace ESRI.PLTS.Framework.Lib
{
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.Production.Engine;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Defines a storage unit for catalog entries found by a search.
    /// </summary>
    [Guid("30842F9A-8928-3AFA-992D-F5E89694E457")]
    public class PNTreeSearchResults
    { 
        #region Private Data Declarations

        /// <summary>
        /// Position of the entry the next call to Next returns; stays between 0 and the list count,
        /// and drops back to 0 when the last entry is handed out.
        /// </summary>
        int m_iCurrentIndex;
        List<IPCatEntry> m_oEntryList;
        #endregion

        #region Public Methods: Constructors

        /// <summary>
        /// Constructor for the PNTreeSearchResults class.
        /// </summary>
        public PNTreeSearchResults()
        {
            try
            {
                m_iCurrentIndex = 0;
                m_oEntryList = new List<IPCatEntry>();
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }
        #endregion

        #region Public Methods: Object Manipulators

        /// <summary>
        /// Adds a specified entry to the internal storage list.
        /// </summary>
        /// <param name="ipEntry">The catalog entry to be stored.</param>
        public void Add(IPCatEntry ipEntry)
        {
            try
            {
                // Null entries are dropped silently, so Next returning null always means the list
                // is empty, never a stored null.
                if (ipEntry != null)
                {
                    m_oEntryList.Add(ipEntry);
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        /// <summary>
        /// Resets the internal node list index.
        /// </summary>
        public void Reset()
        {
            try
            {
                m_iCurrentIndex = 0;
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        /// <summary>
        /// Returns the next item in the node list.
        /// </summary>
        /// <returns>A catalog entry object from the internal generic list.</returns>
        public IPCatEntry Next()
        {
            // Stays null when the list is empty, which is the only case where the caller gets no
            // entry.
            IPCatEntry ipEntry = null;
            try
            {
                if (m_iCurrentIndex < m_oEntryList.Count)
                {
                    ipEntry = m_oEntryList[m_iCurrentIndex];
                    m_iCurrentIndex++;
                    // Wraps to the start after the last entry, so with three entries the calls
                    // return 0, 1, 2, 0, 1 and so on; callers that loop until null will never stop
                    // unless the list is empty.
                    if (m_iCurrentIndex == m_oEntryList.Count)
                        Reset();
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
            return ipEntry;
        }

        /// <summary>
        /// Clears all items from the private data collection.
        /// </summary>
        public void Clear()
        {
            try
            {
                m_oEntryList.Clear();
                // The index must go back to 0 with the list, or it would point past the end once
                // new entries are added.
                this.Reset();
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }
        #endregion
    }
}
