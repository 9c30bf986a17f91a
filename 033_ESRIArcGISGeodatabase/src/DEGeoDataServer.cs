// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Inherits no interface and declares no members, so new DEGeoDataServer() yields an object on
    /// which nothing can be called until it is cast.
    /// </summary>
    [ComImport, Guid("8DBE7B02-7DF1-47B2-8BBB-75E9B780E1BC"), CoClass(typeof(DEGeoDataServerClass))]
    public interface DEGeoDataServer
    {
    }
}
