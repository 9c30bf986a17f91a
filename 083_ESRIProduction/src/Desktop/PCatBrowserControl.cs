// Written from its caller (PNFileSearchForm picks the catalog entry to search under with it).
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// The product catalog tree the file search browses with: the catalog tree view (PCatTreeViewControl) in the
    /// search form's narrow panel.
    /// </summary>
    [ComVisible(false)]
    public class PCatBrowserControl : PCatTreeViewControl
    {
        public PCatBrowserControl()
        {
        }
    }
}
