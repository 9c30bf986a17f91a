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
    [ComImport, Guid("89C3E461-E008-4492-8976-CD4AEA62C9FE"), CoClass(typeof(RouteMeasureLinePropertiesClass))]
    public interface RouteMeasureLineProperties : IRouteEventProperties2
    {
    }
}
