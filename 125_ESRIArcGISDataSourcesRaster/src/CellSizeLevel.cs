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
    /// Adds no members beyond ICellSizeLevel. The ComImport and CoClass attributes turn `new
    /// CellSizeLevel()` into creating a CellSizeLevelClass COM instance, returned as this
    /// interface.
    /// </summary>
    [ComImport, Guid("D7E09C37-6A69-497D-AA27-3A922A63D777"), CoClass(typeof(CellSizeLevelClass))]
    public interface CellSizeLevel : ICellSizeLevel
    {
    }
}
