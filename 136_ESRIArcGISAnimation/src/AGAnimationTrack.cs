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
    /// new AGAnimationTrack() creates AGAnimationTrackClass through the CoClass attribute. The
    /// object is used through IAGAnimationTrack.
    /// </summary>
    [ComImport, Guid("A2A198AC-5D11-4987-AAAC-624073EC9253"), CoClass(typeof(AGAnimationTrackClass))]
    public interface AGAnimationTrack : IAGAnimationTrack
    {
    }
}
