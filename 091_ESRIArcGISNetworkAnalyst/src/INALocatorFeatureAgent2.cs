// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Exposes four read-write properties on an IUnknown-based COM interface; each getter and each
    /// setter takes its own vtable slot in the order written, so reordering properties or their
    /// accessors changes which native slot a call reaches. SourceName travels as a BSTR, SnapType
    /// as an esriGeometryHitPartType enum value, UseSubtype as a bool and SubtypeCode as an int.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("113AE2F7-013D-47CA-B014-A9DD96F85B8D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INALocatorFeatureAgent2
    {
        string SourceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        ESRI.ArcGIS.Geometry.esriGeometryHitPartType SnapType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool UseSubtype { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int SubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
