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
    /// `new FrameElement()` builds a FrameElementClass object, and callers work with it only
    /// through the IElement members.
    /// </summary>
    [ComImport, Guid("18EB9AC2-E8C2-464E-A69B-EF92AB1A6DE4"), CoClass(typeof(FrameElementClass))]
    public interface FrameElement : IElement
    {
    }
}
