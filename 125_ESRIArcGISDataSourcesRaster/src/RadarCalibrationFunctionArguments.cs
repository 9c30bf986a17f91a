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
    /// Empty COM interface that inherits IRasterFunctionArguments; because of CoClass, new
    /// RadarCalibrationFunctionArguments() builds a RadarCalibrationFunctionArgumentsClass instance
    /// and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("64A04AE5-67C0-40CC-A64B-F45AD542083D"), CoClass(typeof(RadarCalibrationFunctionArgumentsClass))]
    public interface RadarCalibrationFunctionArguments : IRasterFunctionArguments
    {
    }
}
