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
    /// CoClass lets new NgDiscreteFilter() create NgDiscreteFilterClass. It declares nothing beyond
    /// INgDiscreteFilter's own members.
    /// </summary>
    [ComImport, Guid("A3E6DC3B-20E7-4ABC-BF2B-0B04ECE3C44A"), CoClass(typeof(NgDiscreteFilterClass))]
    public interface NgDiscreteFilter : INgDiscreteFilter
    {
    }
}
