// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// CoClass-linked interface: new RevDeltaRowsFilter() creates a RevDeltaRowsFilterClass typed
    /// as IRevTableBasedFilter.
    /// </summary>
    [ComImport, Guid("6E941BB5-027D-4F8E-92A4-582171173D94"), CoClass(typeof(RevDeltaRowsFilterClass))]
    public interface RevDeltaRowsFilter : IRevTableBasedFilter
    {
    }
}
