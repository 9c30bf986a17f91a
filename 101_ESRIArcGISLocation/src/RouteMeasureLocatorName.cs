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
    [ComImport, Guid("DB388334-1F0F-46AD-8060-843B0E37459E"), CoClass(typeof(RouteMeasureLocatorNameClass))]
    public interface RouteMeasureLocatorName : IName
    {
    }
}
