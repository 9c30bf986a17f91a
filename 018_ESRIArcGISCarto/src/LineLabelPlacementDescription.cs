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
    /// Inherits ILineLabelPlacementDescription with no added members. Its CoClass attribute makes
    /// `new` on this type construct a LineLabelPlacementDescriptionClass COM instance.
    /// </summary>
    [ComImport, Guid("19C88C01-B106-4CDC-9328-39D015ABF1B5"), CoClass(typeof(LineLabelPlacementDescriptionClass))]
    public interface LineLabelPlacementDescription : ILineLabelPlacementDescription
    {
    }
}
