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
    /// Adds no members beyond IRasterFunction. The CoClass attribute turns `new
    /// CurvatureFunction()` into creating a CurvatureFunctionClass COM object, so callers can
    /// obtain it without naming that class.
    /// </summary>
    [ComImport, Guid("93066655-1B64-48AB-8AAA-71BF6DDC6F76"), CoClass(typeof(CurvatureFunctionClass))]
    public interface CurvatureFunction : IRasterFunction
    {
    }
}
