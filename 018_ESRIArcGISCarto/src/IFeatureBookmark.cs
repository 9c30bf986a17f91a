/*
 * Declares the COM interface of a feature-based bookmark, extending ISpatialBookmark with four
 * navigation and drawing actions. ZoomTo needs an IMap, while PanTo, Flash and Draw need only an
 * IDisplay.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Because the interface is IUnknown-based, each member maps to a vtable slot in declaration
    /// order, so reordering members would send calls to the wrong native method.
    /// </summary>
    [ComImport, Guid("3036D35F-EDE5-11D0-87FE-080009EC732A"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFeatureBookmark : ISpatialBookmark
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomTo([In, MarshalAs(UnmanagedType.Interface)] IMap Map);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PanTo([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Flash([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
    }
}
