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
    /// Declares MosaicRastersFunction as a COM interface adding no members to IRasterFunction;
    /// through its CoClass attribute, new MosaicRastersFunction() in C# creates a
    /// MosaicRastersFunctionClass instance.
    /// </summary>
    [ComImport, Guid("9E76BA9E-C2A4-4707-8C66-6BA576022A6E"), CoClass(typeof(MosaicRastersFunctionClass))]
    public interface MosaicRastersFunction : IRasterFunction
    {
    }
}
