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
    /// Adds no members to IRasterFunction. Its CoClass attribute makes `new
    /// ColorspaceConversionFunction()` build a ColorspaceConversionFunctionClass COM object, which
    /// callers then use through the inherited IRasterFunction members.
    /// </summary>
    [ComImport, Guid("6FBD2210-CFAB-4956-964D-DC3E58585832"), CoClass(typeof(ColorspaceConversionFunctionClass))]
    public interface ColorspaceConversionFunction : IRasterFunction
    {
    }
}
