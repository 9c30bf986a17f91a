// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    [ComImport, Guid("32587321-AE2B-4F19-8A1E-D9C00ECF9A95"), CoClass(typeof(RouteEventSourceNameClass))]
    public interface RouteEventSourceName : IName
    {
    }
}
