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
    /// Declares MergeRastersFunction as an empty COM interface extending IRasterFunction; the
    /// CoClass attribute lets C# callers write new MergeRastersFunction() and receive a
    /// MergeRastersFunctionClass object.
    /// </summary>
    [ComImport, Guid("B2A888DE-7864-4B05-BF58-AD7DFF9B2FD7"), CoClass(typeof(MergeRastersFunctionClass))]
    public interface MergeRastersFunction : IRasterFunction
    {
    }
}
