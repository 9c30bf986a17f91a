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
    /// Wraps IRasterFunctionArguments in an empty COM-imported interface. The CoClass attribute
    /// redirects new TableFunctionArguments() to a TableFunctionArgumentsClass instance created
    /// through COM interop.
    /// </summary>
    [ComImport, Guid("CD3B7EB6-110E-423A-89A7-DD1CEFCDA88A"), CoClass(typeof(TableFunctionArgumentsClass))]
    public interface TableFunctionArguments : IRasterFunctionArguments
    {
    }
}
