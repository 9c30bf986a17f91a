// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Exposes a single marker-symbol property. Unlike most imports here, it carries no
    /// InternalCall or MarshalAs attributes.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E19EE764-BAB4-418C-82AC-6DE6C346E6AA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMarkerElement
    {
        /// <summary>
        /// Interface-typed members of a COM interface marshal as interface pointers by default, so
        /// no attribute is needed here.
        /// </summary>
        IMarkerSymbol Symbol { get; set; }
    }
}
