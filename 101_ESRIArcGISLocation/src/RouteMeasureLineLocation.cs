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
    [ComImport, Guid("9D034262-1835-40A5-82CE-707D983B3683"), CoClass(typeof(RouteMeasureLineLocationClass))]
    public interface RouteMeasureLineLocation : IRouteLocation2
    {
    }
}
