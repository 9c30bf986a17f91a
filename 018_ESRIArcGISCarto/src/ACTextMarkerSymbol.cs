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
    /// Writing new ACTextMarkerSymbol() creates the ACTextMarkerSymbolClass COM object named in the
    /// CoClass attribute, which callers then use through the members inherited from IACAxl.
    /// </summary>
    [ComImport, Guid("0B84D817-7993-4E6C-9A0B-C7E192952108"), CoClass(typeof(ACTextMarkerSymbolClass))]
    public interface ACTextMarkerSymbol : IACAxl
    {
    }
}
