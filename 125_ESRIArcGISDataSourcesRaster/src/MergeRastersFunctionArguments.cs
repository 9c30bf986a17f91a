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
    /// Declares MergeRastersFunctionArguments as a COM interface adding no members to
    /// IRasterFunctionArguments; through its CoClass attribute, new MergeRastersFunctionArguments()
    /// in C# creates a MergeRastersFunctionArgumentsClass instance.
    /// </summary>
    [ComImport, Guid("5AEE51C2-AF43-4282-9B9E-705AB5EB8BE6"), CoClass(typeof(MergeRastersFunctionArgumentsClass))]
    public interface MergeRastersFunctionArguments : IRasterFunctionArguments
    {
    }
}
