// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B10BCD43-AA1A-4499-BCE6-853C4507B14A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPSpatialReference
    {
        /// <summary>
        /// There is no MarshalAs here, but an interface-typed member on a COM interface marshals as
        /// an interface pointer by default, and null maps to a null pointer.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { get; set; }
    }
}
