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
    /// Declares a memberless COM-imported interface over IRasterFunction. Through CoClass, new
    /// TableFunction() constructs TableFunctionClass and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("8313418A-42CA-4996-8799-2A3AD849E7B3"), CoClass(typeof(TableFunctionClass))]
    public interface TableFunction : IRasterFunction
    {
    }
}
