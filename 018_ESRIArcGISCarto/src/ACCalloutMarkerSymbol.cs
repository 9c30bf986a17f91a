// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares no members of its own, so a new ACCalloutMarkerSymbol() call creates the
    /// ACCalloutMarkerSymbolClass COM object and exposes only what IACAxl defines.
    /// </summary>
    [ComImport, Guid("3E594C0E-62CA-4473-8843-D9A6A99C0315"), CoClass(typeof(ACCalloutMarkerSymbolClass))]
    public interface ACCalloutMarkerSymbol : IACAxl
    {
    }
}
