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
    [ComImport, Guid("AE832553-B836-4408-BB38-80ACAE6FFE19"), CoClass(typeof(RouteMeasurePointPropertiesClass))]
    public interface RouteMeasurePointProperties : IRouteEventProperties2
    {
    }
}
