// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Animation;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Extends IAnimationType with no members of its own. new AnimationTypeScene() creates an
    /// AnimationTypeSceneClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("D7B5D53C-449B-407D-828C-465F84968C2B"), CoClass(typeof(AnimationTypeSceneClass))]
    public interface AnimationTypeScene : IAnimationType
    {
    }
}
