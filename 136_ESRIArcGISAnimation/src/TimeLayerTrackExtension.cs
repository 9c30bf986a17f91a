// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// Adds no members to ITimeLayerTrackExtension, so GetTimeWindow and UpdateTrackExtension are
    /// called through it; new TimeLayerTrackExtension() creates a TimeLayerTrackExtensionClass via
    /// CoClass.
    /// </summary>
    [ComImport, Guid("0CAAA0F3-60BF-4A06-B95B-C7A83DA54E44"), CoClass(typeof(TimeLayerTrackExtensionClass))]
    public interface TimeLayerTrackExtension : ITimeLayerTrackExtension
    {
    }
}
