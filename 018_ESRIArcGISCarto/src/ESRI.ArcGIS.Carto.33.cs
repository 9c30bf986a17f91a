/*
 * Declares the COM coclass interfaces for a raster function and its argument set. The CoClass
 * attribute on each lets C# code call new on the interface and receive the matching class.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.DataSourcesFile;
    using ESRI.ArcGIS.DataSourcesRaster;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.GISClient;
    using ESRI.ArcGIS.Output;
    using ESRI.ArcGIS.Server;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This Guid is the same as the one on VectorFieldRendererFunctionArgumentsClass, so the
    /// interface and its class share one COM identifier.
    /// </summary>
    [Guid("4FC57024-E285-4B4D-B942-242D8D1A4E28"), CoClass(typeof(VectorFieldRendererFunctionArgumentsClass))]
    public interface VectorFieldRendererFunctionArguments : IVectorFieldRendererFunctionArguments, IPersist, IPersistStream, IRasterFunctionArguments2, IXMLSerialize, IXMLVersionSupport
    {
    }

    [CoClass(typeof(VectorFieldRendererFunctionClass)), Guid("404D2926-85A6-4F04-9389-FE4EEAE91E68")]
    public interface VectorFieldRendererFunction : IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
    }
}
