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
    /// Adds nothing to IAGKeyframe; because of CoClass, new TimeKeyframe() in C# instantiates
    /// TimeKeyframeClass and returns it as this interface.
    /// </summary>
    [ComImport, Guid("69261D3D-2DFF-464C-8FE2-0B75B7F34396"), CoClass(typeof(TimeKeyframeClass))]
    public interface TimeKeyframe : IAGKeyframe
    {
    }
}
