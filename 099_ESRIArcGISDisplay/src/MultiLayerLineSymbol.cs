// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MultiLayerLineSymbol() create a MultiLayerLineSymbolClass object, exposed only
    /// through the members inherited from IMultiLayerLineSymbol.
    /// </summary>
    [ComImport, Guid("ACA42C77-1C19-48A1-9EAE-32EDC613DE07"), CoClass(typeof(MultiLayerLineSymbolClass))]
    public interface MultiLayerLineSymbol : IMultiLayerLineSymbol
    {
    }
}
