// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("9EBF3A1E-D0C0-11D0-802D-0000F8037368")]
    [CoClass(typeof(EditToolClass))]
    public interface EditTool : IEditTool
    {
    }
}
