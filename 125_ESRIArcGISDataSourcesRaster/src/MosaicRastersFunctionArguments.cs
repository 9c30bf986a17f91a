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
    /// Declares MosaicRastersFunctionArguments as an empty COM interface over
    /// IRasterFunctionArguments; the CoClass attribute means new MosaicRastersFunctionArguments()
    /// in C# creates a MosaicRastersFunctionArgumentsClass object.
    /// </summary>
    [ComImport, Guid("725DC39A-A0FC-4F25-9388-A0A70EC890AC"), CoClass(typeof(MosaicRastersFunctionArgumentsClass))]
    public interface MosaicRastersFunctionArguments : IRasterFunctionArguments
    {
    }
}
