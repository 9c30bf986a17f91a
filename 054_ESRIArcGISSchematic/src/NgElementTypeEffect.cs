// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Because of ComImport and CoClass, new NgElementTypeEffect() creates an
    /// NgElementTypeEffectClass object. The interface declares no members of its own and relies
    /// entirely on INgElementTypeEffect.
    /// </summary>
    [ComImport, Guid("0753118A-DEF2-433D-B1F0-5C322ABE8EE6"), CoClass(typeof(NgElementTypeEffectClass))]
    public interface NgElementTypeEffect : INgElementTypeEffect
    {
    }
}
