// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Holds a workspace's definition as four read-write COM properties: its type, version string,
    /// and two esriSystem arrays of domains and children. Getters and setters take consecutive
    /// vtable slots in declaration order, so members and accessors must keep this order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7C5B7FF4-34AD-4F9E-90C5-327A1D655086"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspaceDefinition
    {
        [DispId(1610678272)]
        esriWorkspaceType WorkspaceType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(1610678274)]
        string Version { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Domains and Children are untyped IArray lists, so each element comes back as object and
        /// needs a cast to its interface before use.
        /// </summary>
        [DispId(1610678276)]
        ESRI.ArcGIS.esriSystem.IArray Domains { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(1610678278)]
        ESRI.ArcGIS.esriSystem.IArray Children { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
    }
}
