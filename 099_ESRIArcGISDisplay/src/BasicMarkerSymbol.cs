// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// new BasicMarkerSymbol() creates BasicMarkerSymbolClass through CoClass. Its GUID keeps it
    /// distinct from the other two IBasicSymbol wrappers.
    /// </summary>
    [ComImport, Guid("B4721814-3673-4E57-81E8-E8DB50F2C861"), CoClass(typeof(BasicMarkerSymbolClass))]
    public interface BasicMarkerSymbol : IBasicSymbol
    {
    }
}
