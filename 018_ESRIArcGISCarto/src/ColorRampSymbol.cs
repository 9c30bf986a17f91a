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
    /// Declares nothing beyond IColorRampSymbol. The CoClass attribute maps new ColorRampSymbol()
    /// to the ColorRampSymbolClass COM class.
    /// </summary>
    [ComImport, Guid("9B2BC2C4-A14F-4B05-8C9C-F6AD668B8833"), CoClass(typeof(ColorRampSymbolClass))]
    public interface ColorRampSymbol : IColorRampSymbol
    {
    }
}
