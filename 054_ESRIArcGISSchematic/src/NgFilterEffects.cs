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
    /// Makes NgFilterEffects creatable with new: the compiler builds an NgFilterEffectsClass and
    /// casts it here. No members are added beyond those of INgFilterEffects.
    /// </summary>
    [ComImport, Guid("2F164199-EC56-4B14-B23B-7F3F862DDB36"), CoClass(typeof(NgFilterEffectsClass))]
    public interface NgFilterEffects : INgFilterEffects
    {
    }
}
