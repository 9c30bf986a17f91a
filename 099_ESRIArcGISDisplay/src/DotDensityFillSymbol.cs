// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// new DotDensityFillSymbol() creates DotDensityFillSymbolClass through CoClass, exposing only
    /// the members inherited from IDotDensityFillSymbol.
    /// </summary>
    [ComImport, Guid("D51B1D62-1FB4-495C-826C-80F0E74A70F0"), CoClass(typeof(DotDensityFillSymbolClass))]
    public interface DotDensityFillSymbol : IDotDensityFillSymbol
    {
    }
}
