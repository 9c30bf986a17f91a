// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("17DFF3D4-E26D-11D2-AB07-000000000000")]
    [CoClass(typeof(MapGridSelectorClass))]
    public interface MapGridSelector : IStyleSelector
    {
    }
}
