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
    /// CoClass maps new RasterRendererMakerDefault() to RasterRendererMakerDefaultClass, and the
    /// result is typed as IRasterRendererMaker, the one interface it inherits here.
    /// </summary>
    [ComImport, Guid("6D9427F1-CE50-46F7-8CC2-49FF45211B55"), CoClass(typeof(RasterRendererMakerDefaultClass))]
    public interface RasterRendererMakerDefault : IRasterRendererMaker
    {
    }
}
