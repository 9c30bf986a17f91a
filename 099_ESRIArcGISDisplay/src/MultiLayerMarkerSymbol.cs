// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MultiLayerMarkerSymbol() create a MultiLayerMarkerSymbolClass object, exposed only
    /// through the members inherited from IMultiLayerMarkerSymbol.
    /// </summary>
    [ComImport, Guid("F913F04B-248F-4A05-B9FF-B0CFB13A98AA"), CoClass(typeof(MultiLayerMarkerSymbolClass))]
    public interface MultiLayerMarkerSymbol : IMultiLayerMarkerSymbol
    {
    }
}
