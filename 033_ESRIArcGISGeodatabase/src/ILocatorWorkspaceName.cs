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
    /// Exposes a COM object's name string, path, workspace-name object and read-only type as vtable
    /// properties in declaration order, so reordering them would break calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0EC05417-E72C-4124-A9B1-101DE40C347A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILocatorWorkspaceName
    {
        /// <summary>
        /// Both strings cross as BSTRs, and the marshaler frees its native copy after each call.
        /// </summary>
        string NameString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Marshaled as an interface pointer, so the getter returns a runtime-callable wrapper
        /// around the COM object.
        /// </summary>
        IWorkspaceName WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// There is no setter, so the type can only be read.
        /// </summary>
        esriLocatorWorkspaceType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
