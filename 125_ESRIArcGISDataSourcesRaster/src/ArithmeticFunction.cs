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
    /// new ArithmeticFunction() creates an ArithmeticFunctionClass, seen only as an
    /// IRasterFunction, since this interface declares no members.
    /// </summary>
    [ComImport, Guid("9F523A0D-0381-4F26-A147-F4E5C844781A"), CoClass(typeof(ArithmeticFunctionClass))]
    public interface ArithmeticFunction : IRasterFunction
    {
    }
}
