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
    /// Creatable interface over ILineLabelPlacementPriorities. Through the CoClass attribute, `new
    /// LineLabelPlacementPriorities()` builds a LineLabelPlacementPrioritiesClass object returned
    /// as this type.
    /// </summary>
    [ComImport, Guid("C9D2CED8-5F90-4CDA-A4B4-5226FD8A380B"), CoClass(typeof(LineLabelPlacementPrioritiesClass))]
    public interface LineLabelPlacementPriorities : ILineLabelPlacementPriorities
    {
    }
}
