// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.GlobeCore;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// new CoTrackSymbologyRenderer() creates CoTrackSymbologyRendererClass through the CoClass
    /// attribute. The interface declares nothing itself, so every member comes from
    /// ITrackSymbologyRenderer, and other interfaces on the object need a cast.
    /// </summary>
    [ComImport, Guid("A0DAA4C1-7FC8-4E9B-B394-E6BB4C87629D"), CoClass(typeof(CoTrackSymbologyRendererClass))]
    public interface CoTrackSymbologyRenderer : ITrackSymbologyRenderer
    {
    }
}
