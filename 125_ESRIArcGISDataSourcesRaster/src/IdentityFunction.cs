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
    /// Because of the CoClass attribute, "new IdentityFunction()" in C# creates
    /// IdentityFunctionClass. The interface adds nothing to IRasterFunction.
    /// </summary>
    [ComImport, Guid("BB1BBE83-E9B8-44C6-9FE6-64F4F87D3DB6"), CoClass(typeof(IdentityFunctionClass))]
    public interface IdentityFunction : IRasterFunction
    {
    }
}
