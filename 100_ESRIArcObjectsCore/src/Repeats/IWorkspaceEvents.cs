/*
 * Declares sink methods for creating, renaming and deleting a dataset, each receiving the dataset
 * as a COM interface. The rename method also receives the old and new names as BSTRs. Delegate
 * types with the same parameters sit alongside.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("DA10C1C4-09A3-11D4-9FAA-00C04F6BDF0C"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkspaceEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCreateDataset([In, MarshalAs(UnmanagedType.Interface)] IDataset pDataset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRenameDataset([MarshalAs(UnmanagedType.Interface), In] IDataset pDataset, [In, MarshalAs(UnmanagedType.BStr)] string oldName, [In, MarshalAs(UnmanagedType.BStr)] string newName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeleteDataset([MarshalAs(UnmanagedType.Interface), In] IDataset pDataset);
    }
}
