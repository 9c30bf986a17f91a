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
    /// Declares PARMODBuilder as an empty COM interface extending IRasterBuilder; the CoClass
    /// attribute lets C# callers write new PARMODBuilder() and receive a PARMODBuilderClass object.
    /// </summary>
    [ComImport, Guid("B5535EE4-EEA0-4A31-8A58-6AA90BF203D3"), CoClass(typeof(PARMODBuilderClass))]
    public interface PARMODBuilder : IRasterBuilder
    {
    }
}
