// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MultiLayerFillSymbol() create a MultiLayerFillSymbolClass object, exposed only
    /// through the members inherited from IMultiLayerFillSymbol.
    /// </summary>
    [ComImport, Guid("10591DBA-0838-4380-93CE-125BAE80F2F4"), CoClass(typeof(MultiLayerFillSymbolClass))]
    public interface MultiLayerFillSymbol : IMultiLayerFillSymbol
    {
    }
}
