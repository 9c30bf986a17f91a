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
    /// CoClass makes new AnimationExporterSeqImages() create AnimationExporterSeqImagesClass. The
    /// interface joins ISequentialImageExporter with the IAnimationEvents event members.
    /// </summary>
    [ComImport, Guid("DBA7098C-022B-4C9A-9A5C-8E9D4A1E94A0"), CoClass(typeof(AnimationExporterSeqImagesClass))]
    public interface AnimationExporterSeqImages : ISequentialImageExporter, IAnimationEvents_Event
    {
    }
}
