// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("3E055F76-2288-11D3-9F4F-00C04F6BC709")]
    [CoClass(typeof(ClassificationDialogClass))]
    public interface ClassificationDialog : IClassificationDialog
    {
    }
}
