// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("98DD7044-FEB4-11D3-9F7C-00C04F6BC709")]
    [CoClass(typeof(BarSizeDialogClass))]
    public interface BarSizeDialog : IRendererUIDialog2
    {
    }
}
