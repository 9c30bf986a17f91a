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
    /// The ComImport and CoClass attributes let `new Graticule()` create a GraticuleClass object,
    /// which callers reach through IGraticule.
    /// </summary>
    [ComImport, Guid("BA047E6A-DD73-44F3-B1C7-D74C683EDA4C"), CoClass(typeof(GraticuleClass))]
    public interface Graticule : IGraticule
    {
    }
}
