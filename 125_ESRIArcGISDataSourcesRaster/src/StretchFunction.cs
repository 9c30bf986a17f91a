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
    /// Exposes IRasterFunction under a COM-imported name with no added members. The CoClass
    /// attribute makes new StretchFunction() build a StretchFunctionClass.
    /// </summary>
    [ComImport, Guid("FE4F417E-3FA4-4AFC-A0FF-2EB1B58C7CAA"), CoClass(typeof(StretchFunctionClass))]
    public interface StretchFunction : IRasterFunction
    {
    }
}
