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
    /// Declares RGB32Function as an empty COM interface extending IRasterFunction; the CoClass
    /// attribute lets C# callers write new RGB32Function() and receive an RGB32FunctionClass
    /// object.
    /// </summary>
    [ComImport, Guid("162FE216-EFED-4469-BE97-1D01A6ECDCCA"), CoClass(typeof(RGB32FunctionClass))]
    public interface RGB32Function : IRasterFunction
    {
    }
}
