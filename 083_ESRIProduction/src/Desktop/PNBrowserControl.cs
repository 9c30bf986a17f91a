// Written from its caller (OpenCKBFileDialog): the product library browser of the file dialogs.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// The product library tree the file open dialog browses with: the product library tree view (PNTreeViewControl),
    /// initialized down to the dialog's entry level and navigated to the folder whose files the dialog lists.
    /// </summary>
    [ComVisible(false)]
    public class PNBrowserControl : PNTreeViewControl
    {
        public PNBrowserControl()
        {
        }
    }
}
