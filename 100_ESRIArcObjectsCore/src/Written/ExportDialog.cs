// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("abd9d0a1-c872-11d0-866e-0000f8751720")]
    [CoClass(typeof(ExportDialogClass))]
    public interface ExportDialog : IExportDialog
    {
    }
}
