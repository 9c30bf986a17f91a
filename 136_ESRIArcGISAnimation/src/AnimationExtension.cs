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
    /// new AnimationExtension() creates AnimationExtensionClass through CoClass. The object is
    /// reached here only through IExtension.
    /// </summary>
    [ComImport, Guid("76ABAB71-3776-400F-A3B4-36B0E3B4E886"), CoClass(typeof(AnimationExtensionClass))]
    public interface AnimationExtension : IExtension
    {
    }
}
