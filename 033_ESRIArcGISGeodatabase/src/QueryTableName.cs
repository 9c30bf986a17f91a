// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares no members of its own, so callers use IName's members; the CoClass attribute makes
    /// `new QueryTableName()` build a QueryTableNameClass instance.
    /// </summary>
    [ComImport, Guid("B1757940-E242-489B-99D3-A9B0104B0E01"), CoClass(typeof(QueryTableNameClass))]
    public interface QueryTableName : IName
    {
    }
}
