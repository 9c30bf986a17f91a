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
    /// COM interface that extends IRasterFunctionArguments with nothing new; new
    /// RecastFunctionArguments() creates RecastFunctionArgumentsClass through the CoClass
    /// attribute.
    /// </summary>
    [ComImport, Guid("AA04291A-EACD-46B0-B9F9-D79850C15500"), CoClass(typeof(RecastFunctionArgumentsClass))]
    public interface RecastFunctionArguments : IRasterFunctionArguments
    {
    }
}
