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
    /// COM interface adding no members to IRasterFunction; new S1RadiometricCalibrationFunction()
    /// creates S1RadiometricCalibrationFunctionClass through its CoClass attribute and returns it
    /// as this type.
    /// </summary>
    [ComImport, Guid("51F27A8A-FB78-4A9C-B9DD-09CFDF11A72E"), CoClass(typeof(S1RadiometricCalibrationFunctionClass))]
    public interface S1RadiometricCalibrationFunction : IRasterFunction
    {
    }
}
