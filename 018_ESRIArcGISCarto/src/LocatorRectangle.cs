// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Creatable alias for ILocatorRectangle. `new LocatorRectangle()` returns a
    /// LocatorRectangleClass object, as named by the CoClass attribute.
    /// </summary>
    [ComImport, Guid("44A0BE1C-4435-4176-90E1-DA4856577C2C"), CoClass(typeof(LocatorRectangleClass))]
    public interface LocatorRectangle : ILocatorRectangle
    {
    }
}
