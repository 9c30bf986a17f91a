// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MarkerLineSymbol() create a MarkerLineSymbolClass object, exposed only through the
    /// members it inherits from IMarkerLineSymbol.
    /// </summary>
    [ComImport, Guid("C05AE588-24F4-45A4-AD4E-D10FEBA0B882"), CoClass(typeof(MarkerLineSymbolClass))]
    public interface MarkerLineSymbol : IMarkerLineSymbol
    {
    }
}
