// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// new BasicFillSymbol() yields a BasicFillSymbolClass. It shares the IBasicSymbol base with
    /// BasicLineSymbol and BasicMarkerSymbol but carries its own GUID.
    /// </summary>
    [ComImport, Guid("166DC0F7-79E6-4203-8E8C-22E67A695EBB"), CoClass(typeof(BasicFillSymbolClass))]
    public interface BasicFillSymbol : IBasicSymbol
    {
    }
}
