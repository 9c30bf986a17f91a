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
    /// CoClass makes new AGAnimationEnvironment() create AGAnimationEnvironmentClass. The members
    /// reached are those of IAGAnimationEnvironment.
    /// </summary>
    [ComImport, Guid("7B40F305-A86B-45F6-95E5-0ECC4F3592CF"), CoClass(typeof(AGAnimationEnvironmentClass))]
    public interface AGAnimationEnvironment : IAGAnimationEnvironment
    {
    }
}
