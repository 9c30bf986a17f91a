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
    [ComImport, Guid("DBA5A863-85C5-4AB9-AE4B-219F4CB6B938"), CoClass(typeof(RouteMeasurePointLocationClass))]
    public interface RouteMeasurePointLocation : IRouteLocation2
    {
    }
}
