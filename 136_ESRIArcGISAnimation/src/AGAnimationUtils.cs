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
    /// new AGAnimationUtils() creates AGAnimationUtilsClass. The interface pairs IAGAnimationPlayer
    /// with the IAnimationEvents event members.
    /// </summary>
    [ComImport, Guid("77B1FCEF-E02C-44F0-BFCA-C05ABBB50FDB"), CoClass(typeof(AGAnimationUtilsClass))]
    public interface AGAnimationUtils : IAGAnimationPlayer, IAnimationEvents_Event
    {
    }
}
