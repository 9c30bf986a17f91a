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
    /// Makes INgLegendDescription constructible. Writing new NgLegendDescription() instantiates
    /// NgLegendDescriptionClass through COM and casts it to this interface, which declares no
    /// members of its own.
    /// </summary>
    [ComImport, Guid("FAE698CB-F776-4D16-A5E2-695612A3BD34"), CoClass(typeof(NgLegendDescriptionClass))]
    public interface NgLegendDescription : INgLegendDescription
    {
    }
}
