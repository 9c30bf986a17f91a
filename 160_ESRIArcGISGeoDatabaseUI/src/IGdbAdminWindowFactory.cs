// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    /// <summary>
    /// COM interface with four void calls that each take one geodatabase object: Open and
    /// ShowConnectedUsers take an IWorkspace, ShowDatasetLocks an IDatasetName, and ShowVersions an
    /// IVersionedWorkspace.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9846C5C7-0040-4434-B447-B3EDBABBC2CD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGdbAdminWindowFactory
    {
        /// <summary>
        /// Declared InterfaceIsIUnknown, so these members occupy vtable slots in declaration order.
        /// Moving one would route calls to a different method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open([In, MarshalAs(UnmanagedType.Interface)] IWorkspace workspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowConnectedUsers([In, MarshalAs(UnmanagedType.Interface)] IWorkspace workspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowDatasetLocks([In, MarshalAs(UnmanagedType.Interface)] IDatasetName dataset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowVersions([In, MarshalAs(UnmanagedType.Interface)] IVersionedWorkspace vw);
    }
}
