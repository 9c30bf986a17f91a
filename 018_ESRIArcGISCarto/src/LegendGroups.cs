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
    /// Creatable alias for ILegendGroups. Through CoClass, `new LegendGroups()` yields a
    /// LegendGroupsClass object, and the empty body adds nothing.
    /// </summary>
    [ComImport, Guid("396C947B-5131-4FC7-BF13-F0C8EA7A84F4"), CoClass(typeof(LegendGroupsClass))]
    public interface LegendGroups : ILegendGroups
    {
    }
}
