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
    /// Wraps IRasterFunctionArguments in a memberless COM-imported interface. Its CoClass link
    /// means new UnitConversionFunctionArguments() constructs a
    /// UnitConversionFunctionArgumentsClass object and returns it through this interface.
    /// </summary>
    [ComImport, Guid("F67DFAC8-282F-43F9-BDE2-7F14A1FA9C91"), CoClass(typeof(UnitConversionFunctionArgumentsClass))]
    public interface UnitConversionFunctionArguments : IRasterFunctionArguments
    {
    }
}
