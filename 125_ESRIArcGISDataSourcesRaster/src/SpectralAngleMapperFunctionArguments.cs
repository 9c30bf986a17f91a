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
    /// Inherits IRasterFunctionArguments and declares nothing further. The Guid plus CoClass
    /// attribute let new SpectralAngleMapperFunctionArguments() create a
    /// SpectralAngleMapperFunctionArgumentsClass object through interop.
    /// </summary>
    [ComImport, Guid("A9FF9A41-12E8-4739-9E6A-01E49AFC88E0"), CoClass(typeof(SpectralAngleMapperFunctionArgumentsClass))]
    public interface SpectralAngleMapperFunctionArguments : IRasterFunctionArguments
    {
    }
}
