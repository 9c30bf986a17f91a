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
    [ComImport, Guid("E1369E8A-53C1-42DE-B00D-FB686ECA17CA"), CoClass(typeof(RouteMeasureLocatorClass))]
    public interface RouteMeasureLocator : ILocator
    {
    }
}
