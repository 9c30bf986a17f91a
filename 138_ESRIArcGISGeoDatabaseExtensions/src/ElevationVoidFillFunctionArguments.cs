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
    /// Inherits IRasterFunctionArguments2, not IElevationVoidFillFunctionArguments, so reaching
    /// Raster, MaxVoidWidth or AddedFrameWidth needs a cast, which queries the COM object for that
    /// IID.
    /// </summary>
    [ComImport, Guid("F1E366BE-CB05-4421-AADB-5D8E5C3EB629"), CoClass(typeof(ElevationVoidFillFunctionArgumentsClass))]
    public interface ElevationVoidFillFunctionArguments : ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2
    {
    }
}
