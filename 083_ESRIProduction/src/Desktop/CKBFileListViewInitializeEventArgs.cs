/*
 * Carries to event handlers the catalog entry that the CKB file list view is being initialized
 * for. The entry is stored as given and exposed read-only through InitializingEntry.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class CKBFileListViewInitializeEventArgs
    {
        private IPCatEntry m_ipInitializingEntry;

        public CKBFileListViewInitializeEventArgs(IPCatEntry ipInitializeEntry)
        {
            try
            {
                m_ipInitializingEntry = ipInitializeEntry;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        public IPCatEntry InitializingEntry
        {
            get { return m_ipInitializingEntry; }
        }

    }
}
