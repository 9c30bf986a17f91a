// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FB20665E-DB1C-11D2-9F2E-00C04F6BC709")]
    [CoClass(typeof(TransparencyFieldDialogClass))]
    public interface TransparencyFieldDialog : IRendererUIDialog
    {
    }
}
