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
    /// Makes INgUserAttributeSet constructible. The compiler turns new NgUserAttributeSet() into
    /// instantiating NgUserAttributeSetClass and casting it here, and this declaration adds no
    /// members.
    /// </summary>
    [ComImport, Guid("F8E3D8F1-3B4B-45A9-A721-3C6234BC2BB3"), CoClass(typeof(NgUserAttributeSetClass))]
    public interface NgUserAttributeSet : INgUserAttributeSet
    {
    }
}
