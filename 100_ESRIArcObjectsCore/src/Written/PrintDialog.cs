// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("3924B55B-360A-11D3-9FD9-00C04F6BC8DD")]
    [CoClass(typeof(PrintDialogClass))]
    public interface PrintDialog : IPrintDialog
    {
    }
}
