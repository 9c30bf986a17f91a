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
    /// An empty wrapper over ITableNameSet; the CoClass attribute lets `new TableNameSet()` create
    /// a TableNameSetClass instance for the caller.
    /// </summary>
    [ComImport, Guid("6F5A6DDB-EA2C-46E9-B893-81527A05769C"), CoClass(typeof(TableNameSetClass))]
    public interface TableNameSet : ITableNameSet
    {
    }
}
