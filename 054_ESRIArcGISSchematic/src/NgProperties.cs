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
    /// Writing new NgProperties() compiles into creating NgPropertiesClass through COM interop.
    /// This interface declares no members of its own, so everything available comes from
    /// INgProperties.
    /// </summary>
    [ComImport, Guid("FBB384D9-19CB-4FC3-877D-FADE71E00D9F"), CoClass(typeof(NgPropertiesClass))]
    public interface NgProperties : INgProperties
    {
    }
}
