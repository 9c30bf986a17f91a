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
    /// Exposes only IColorSymbol. Because of CoClass, constructing ColorSymbol creates a
    /// ColorSymbolClass instance.
    /// </summary>
    [ComImport, Guid("4FDAB9DD-9B8D-4E65-85D6-DDEE27ADFBD7"), CoClass(typeof(ColorSymbolClass))]
    public interface ColorSymbol : IColorSymbol
    {
    }
}
