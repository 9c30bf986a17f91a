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
    /// Empty COM interface deriving from IRasterFunction; the CoClass attribute lets new
    /// SAIFunction() create a SAIFunctionClass object.
    /// </summary>
    [ComImport, Guid("EDB82495-8AA7-42C1-ABCB-7699D85ACD37"), CoClass(typeof(SAIFunctionClass))]
    public interface SAIFunction : IRasterFunction
    {
    }
}
