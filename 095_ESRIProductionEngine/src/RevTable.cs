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
    /// COM interface combining IRevTable with the _IRevTableEvents2_Event event interface, so one
    /// reference both calls table members and attaches event handlers.
    /// </summary>
    [ComImport, Guid("B6E50F73-8284-44AA-9C0B-0FF7EA1CA921"), CoClass(typeof(RevTableClass))]
    public interface RevTable : IRevTable, _IRevTableEvents2_Event
    {
    }
}
