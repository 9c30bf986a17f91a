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
    /// Empty interop interface over IRasterFunctionVariable; the GUID identifies it to COM, and
    /// CoClass makes new RasterFunctionVariable() create RasterFunctionVariableClass.
    /// </summary>
    [ComImport, Guid("E4F29A5F-1730-4F2E-841F-F7B9101DAB9B"), CoClass(typeof(RasterFunctionVariableClass))]
    public interface RasterFunctionVariable : IRasterFunctionVariable
    {
    }
}
