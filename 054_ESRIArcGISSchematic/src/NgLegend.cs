// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// ComImport together with CoClass lets new NgLegend() create an NgLegendClass object. The
    /// interface itself is empty, so every usable member comes from INgLegend.
    /// </summary>
    [ComImport, Guid("C4E71382-3C7A-400E-8BB7-6D71852DC0B6"), CoClass(typeof(NgLegendClass))]
    public interface NgLegend : INgLegend
    {
    }
}
