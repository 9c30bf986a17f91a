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
    /// CoClass makes new AnimationExporterAVI() create AnimationExporterAVIClass. The interface
    /// pairs IVideoExporter with the IAnimationEvents event members.
    /// </summary>
    [ComImport, Guid("1E2D17AD-9FC4-4A60-B02F-77B13AB2014C"), CoClass(typeof(AnimationExporterAVIClass))]
    public interface AnimationExporterAVI : IVideoExporter, IAnimationEvents_Event
    {
    }
}
