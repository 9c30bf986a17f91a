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
    /// Pairs the INgElementTypeEffects contract with the NgElementTypeEffectsClass coclass, so new
    /// NgElementTypeEffects() builds that object. The Guid attribute gives the identifier COM uses
    /// when the object is cast.
    /// </summary>
    [ComImport, Guid("E213620D-FAD2-4469-80D9-CAE79E283C0F"), CoClass(typeof(NgElementTypeEffectsClass))]
    public interface NgElementTypeEffects : INgElementTypeEffects
    {
    }
}
