// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Writing new RasterStretchColorRampRenderer() constructs RasterStretchColorRampRendererClass
    /// via CoClass, and callers use it through the IRasterStretchColorRampRenderer members it
    /// inherits.
    /// </summary>
    [ComImport, Guid("9D4E445A-2171-4D50-8960-287191BEFD9F"), CoClass(typeof(RasterStretchColorRampRendererClass))]
    public interface RasterStretchColorRampRenderer : IRasterStretchColorRampRenderer
    {
    }
}
