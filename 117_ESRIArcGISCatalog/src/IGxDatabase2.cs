// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// COM interface bound through IUnknown, so each accessor and method fills a vtable slot in
    /// declaration order: the WorkspaceName get and set, Workspace, the three flags, then
    /// Disconnect and Connect. Reordering or inserting members would send later calls to the wrong
    /// slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D99AA5A6-008B-46E2-99BC-CD379810A696"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxDatabase2
    {
        /// <summary>
        /// The getter and setter take two adjacent slots, getter first. The setter passes the
        /// IWorkspaceName in as an interface pointer.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Read-only. The value comes back as an interface pointer that interop wraps as
        /// IWorkspace.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool IsRemoteDatabase { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        bool IsEnterpriseGeodatabase { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Each read calls into the COM object, since the interface itself holds no managed state.
        /// </summary>
        bool IsConnected { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Takes no arguments and returns nothing. A failing HRESULT from the COM object surfaces
        /// as a managed exception, and the same holds for Connect below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Disconnect();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Connect();
    }
}
