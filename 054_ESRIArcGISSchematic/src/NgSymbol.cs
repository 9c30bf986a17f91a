// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Calling new NgSymbol() constructs an NgSymbolClass object through COM and returns it as this
    /// interface. All of its members are inherited from INgSymbol.
    /// </summary>
    [ComImport, Guid("877A3CC7-8080-4C57-B219-943A49E4227F"), CoClass(typeof(NgSymbolClass))]
    public interface NgSymbol : INgSymbol
    {
    }
}
