// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// COM interface with a CoClass attribute, so new GeoProcessor() in C# creates a
    /// GeoProcessorClass and exposes it through IGeoProcessor2.
    /// </summary>
    [ComImport, Guid("12E3FBD8-F20B-4935-B423-B0B7F5010A30"), CoClass(typeof(GeoProcessorClass))]
    public interface GeoProcessor : IGeoProcessor2
    {
    }
}
