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
    /// new AnimationExporterQT() creates AnimationExporterQTClass. Like the AVI exporter, it joins
    /// IVideoExporter with the IAnimationEvents event members.
    /// </summary>
    [ComImport, Guid("392500AE-C14E-44AB-B8BC-5C2F904E3145"), CoClass(typeof(AnimationExporterQTClass))]
    public interface AnimationExporterQT : IVideoExporter, IAnimationEvents_Event
    {
    }
}
