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
    /// CoClass routes new RasterUniqueValueRenderer() to RasterUniqueValueRendererClass, and
    /// callers work with it through the members of IRasterUniqueValueRenderer alone.
    /// </summary>
    [ComImport, Guid("630678FB-37BE-4D4A-8DE1-9485CAB69927"), CoClass(typeof(RasterUniqueValueRendererClass))]
    public interface RasterUniqueValueRenderer : IRasterUniqueValueRenderer
    {
    }
}
