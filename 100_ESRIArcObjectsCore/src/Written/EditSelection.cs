// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("CA38EAC6-90D4-11D4-A698-00508B4A4114")]
    [CoClass(typeof(EditSelectionClass))]
    public interface EditSelection : IEnumFeature
    {
    }
}
