// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MarkerFillSymbol() create a MarkerFillSymbolClass object, exposed only through the
    /// members it inherits from IMarkerFillSymbol.
    /// </summary>
    [ComImport, Guid("A5946242-FCDB-4B2F-BC18-3364B78017DB"), CoClass(typeof(MarkerFillSymbolClass))]
    public interface MarkerFillSymbol : IMarkerFillSymbol
    {
    }
}
