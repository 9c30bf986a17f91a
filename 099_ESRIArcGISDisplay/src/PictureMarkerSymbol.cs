// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new PictureMarkerSymbol() create a PictureMarkerSymbolClass object, exposed only
    /// through the members inherited from IPictureMarkerSymbol.
    /// </summary>
    [ComImport, Guid("74EBDEA9-0E83-4F26-ABDB-4CC0AA8DFC01"), CoClass(typeof(PictureMarkerSymbolClass))]
    public interface PictureMarkerSymbol : IPictureMarkerSymbol
    {
    }
}
