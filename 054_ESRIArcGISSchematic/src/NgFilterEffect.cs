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
    /// A COM-imported interface that names NgFilterEffectClass as its coclass. Writing new
    /// NgFilterEffect() therefore produces that object, with every usable member coming from
    /// INgFilterEffect.
    /// </summary>
    [ComImport, Guid("B76EC76D-644F-4E75-BDCE-B67D8A60EA7B"), CoClass(typeof(NgFilterEffectClass))]
    public interface NgFilterEffect : INgFilterEffect
    {
    }
}
