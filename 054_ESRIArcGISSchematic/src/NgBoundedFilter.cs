// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// new NgBoundedFilter() compiles to creating NgBoundedFilterClass, per CoClass. Every callable
    /// member belongs to INgBoundedFilter.
    /// </summary>
    [ComImport, Guid("7C4011A1-46B3-4426-8FC7-08B41CA7B6E2"), CoClass(typeof(NgBoundedFilterClass))]
    public interface NgBoundedFilter : INgBoundedFilter
    {
    }
}
