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
    /// Declares MaskFunctionArguments as an empty COM interface over IRasterFunctionArguments; the
    /// CoClass attribute means new MaskFunctionArguments() in C# creates a
    /// MaskFunctionArgumentsClass instance.
    /// </summary>
    [ComImport, Guid("B57D4BA9-B6C0-4351-8DD4-F0A902864BF3"), CoClass(typeof(MaskFunctionArgumentsClass))]
    public interface MaskFunctionArguments : IRasterFunctionArguments
    {
    }
}
