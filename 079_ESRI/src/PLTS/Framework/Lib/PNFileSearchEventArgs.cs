/*
 * Packages a searched file and its related catalog entry as event data: the constructor stores
 * both references once, and the read-only properties return them as given, so handlers cannot
 * replace them.
 */
using System;
using ESRI.Production.Engine;
using System.Windows.Forms;
using ESRI.Production.Desktop;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.Lib
{
    [ComVisible(false)]
    public class PNFileSearchEventArgs : EventArgs
    {
        private ICKBFile m_ipSearchFile;
        private IPCatEntry m_ipRelatedEntry;

        #region Constructor
        /// <summary>
        /// Neither argument is checked, so a null passed here comes back out of SearchResult or
        /// Entry and handlers must test for it.
        /// </summary>
        public PNFileSearchEventArgs(ESRI.Production.Engine.ICKBFile ipCKBFile, ESRI.Production.Engine.IPCatEntry ipRelatedEntry)
        {
            try
            {
                this.m_ipSearchFile = ipCKBFile;
                this.m_ipRelatedEntry = ipRelatedEntry;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        #endregion

        public ICKBFile SearchResult
        {
            get
            {
                return this.m_ipSearchFile;
            }
        }

        public IPCatEntry Entry
        {
            get
            {
                return this.m_ipRelatedEntry;
            }
        }
    }
}
