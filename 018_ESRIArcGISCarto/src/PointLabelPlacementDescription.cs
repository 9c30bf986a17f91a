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
    /// CoClass attribute binds new PointLabelPlacementDescription() to
    /// PointLabelPlacementDescriptionClass; the interface declares nothing, so only
    /// IPointLabelPlacementDescription members are callable through this type.
    /// </summary>
    [ComImport, Guid("C009A211-E3F9-4C6F-8D35-88E4BDD8D2D8"), CoClass(typeof(PointLabelPlacementDescriptionClass))]
    public interface PointLabelPlacementDescription : IPointLabelPlacementDescription
    {
    }
}
