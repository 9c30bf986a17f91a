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
    /// COM interface with no members of its own, so every call goes through IRasterFunction; its
    /// CoClass attribute lets C# code write new RadarCalibrationFunction() to create
    /// RadarCalibrationFunctionClass.
    /// </summary>
    [ComImport, Guid("D961F169-122C-48EE-828E-5A9D7BDBC941"), CoClass(typeof(RadarCalibrationFunctionClass))]
    public interface RadarCalibrationFunction : IRasterFunction
    {
    }
}
