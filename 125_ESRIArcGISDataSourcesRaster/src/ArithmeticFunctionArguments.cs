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
    /// new ArithmeticFunctionArguments() creates an ArithmeticFunctionArgumentsClass. It is usable
    /// only through the IRasterFunctionArguments members, since none are declared here.
    /// </summary>
    [ComImport, Guid("DF378ED5-4352-4D7C-92ED-446432776875"), CoClass(typeof(ArithmeticFunctionArgumentsClass))]
    public interface ArithmeticFunctionArguments : IRasterFunctionArguments
    {
    }
}
