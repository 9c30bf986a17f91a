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
    /// Argument interface that inherits IRasterFunctionArguments with nothing added; via CoClass,
    /// new S1RadiometricCalibrationFunctionArguments() constructs an
    /// S1RadiometricCalibrationFunctionArgumentsClass object returned as this interface.
    /// </summary>
    [ComImport, Guid("7C502767-313B-4CA5-B00E-918C8B24C2BE"), CoClass(typeof(S1RadiometricCalibrationFunctionArgumentsClass))]
    public interface S1RadiometricCalibrationFunctionArguments : IRasterFunctionArguments
    {
    }
}
