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
    /// COM interface that pairs a map frame with a map surround through two read-write interface
    /// properties.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CA7B26EA-31E8-4B02-AD03-39BA8E48FD2A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapSurroundFrame
    {
        /// <summary>
        /// Marshalled as a COM interface pointer in both directions; the setter takes it as an In
        /// parameter.
        /// </summary>
        IMapFrame MapFrame { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Declared after MapFrame, so it takes the next vtable slot. Reordering the two properties
        /// would call the wrong native methods.
        /// </summary>
        IMapSurround MapSurround { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
