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
    /// Declares PyramidFunction as an empty COM interface extending IRasterFunction; the CoClass
    /// attribute lets C# callers write new PyramidFunction() and receive a PyramidFunctionClass
    /// object.
    /// </summary>
    [ComImport, Guid("0A65EF48-7539-4A70-83C1-DCEF814F1A7D"), CoClass(typeof(PyramidFunctionClass))]
    public interface PyramidFunction : IRasterFunction
    {
    }
}
