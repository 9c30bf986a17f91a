// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Inherits IRasterFunction from DataSourcesRaster; its arguments are set on a separate
    /// ElevationVoidFillFunctionArguments object; new creates an ElevationVoidFillFunctionClass.
    /// </summary>
    [ComImport, Guid("6F3DFED7-B28B-4BBF-9A95-0DB854DBB159"), CoClass(typeof(ElevationVoidFillFunctionClass))]
    public interface ElevationVoidFillFunction : ESRI.ArcGIS.DataSourcesRaster.IRasterFunction
    {
    }
}
