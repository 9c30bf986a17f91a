// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Has the same IBasicSymbol base as BasicFillSymbol, but its CoClass is BasicLineSymbolClass,
    /// so new BasicLineSymbol() creates that class instead.
    /// </summary>
    [ComImport, Guid("686D7D04-A71D-4139-8D79-9F1B39A9BBD7"), CoClass(typeof(BasicLineSymbolClass))]
    public interface BasicLineSymbol : IBasicSymbol
    {
    }
}
