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
    /// Adds no members of its own, so every call goes through ICellSizeLevels. The CoClass
    /// attribute maps `new CellSizeLevels()` to creating a CellSizeLevelsClass instance.
    /// </summary>
    [ComImport, Guid("1485A243-F09F-496F-825F-11389D85EB38"), CoClass(typeof(CellSizeLevelsClass))]
    public interface CellSizeLevels : ICellSizeLevels
    {
    }
}
