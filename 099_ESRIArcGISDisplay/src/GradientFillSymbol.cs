// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An empty coclass interface over IGradientFillSymbol. CoClass turns new GradientFillSymbol()
    /// into construction of GradientFillSymbolClass.
    /// </summary>
    [ComImport, Guid("CB67B82F-3835-4F61-A31B-DE1275EEB3D5"), CoClass(typeof(GradientFillSymbolClass))]
    public interface GradientFillSymbol : IGradientFillSymbol
    {
    }
}
