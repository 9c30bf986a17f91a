// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Exposes IRasterBuilder2 as a COM-imported interface with no members. Its CoClass attribute
    /// makes new TableBuilder() instantiate TableBuilderClass for the caller.
    /// </summary>
    [ComImport, Guid("F8ACEC8A-DDA2-4ECF-B251-FF27BEB796A3"), CoClass(typeof(TableBuilderClass))]
    public interface TableBuilder : IRasterBuilder2
    {
    }
}
