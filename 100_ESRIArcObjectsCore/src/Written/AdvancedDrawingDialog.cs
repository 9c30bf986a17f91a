// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DF63951D-0156-4849-B308-653CF4192ABF")]
    [CoClass(typeof(AdvancedDrawingDialogClass))]
    public interface AdvancedDrawingDialog : IAdvancedDrawingDialog
    {
    }
}
