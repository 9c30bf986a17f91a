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
    /// Joins IOverview with IMapSurroundEvents_Event and, through CoClass, lets new Overview()
    /// create OverviewClass, so one reference gives both sets of members.
    /// </summary>
    [ComImport, Guid("05C3E655-CDCC-4E83-A644-F77F61F6FAC8"), CoClass(typeof(OverviewClass))]
    public interface Overview : IOverview, IMapSurroundEvents_Event
    {
    }
}
