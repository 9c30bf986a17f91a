// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Catalog;

namespace ESRI.ArcGIS.CatalogUI
{
    /// <summary>
    /// This interface is IUnknown-based, so its members bind by vtable slot in declaration order.
    /// Each property's get comes before its set, and inserting a member would shift every later
    /// slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("234F9095-C9D2-4F01-AEB9-F38285C1E13F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxDialog
    {
        bool AllowMultiSelect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        bool RememberLocation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// DoModalOpen returns a bool and fills Selection with an IEnumGxObject. The parent window
        /// is passed as an int handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoModalOpen([In] int parentWindow, [MarshalAs(UnmanagedType.Interface)] out IEnumGxObject Selection);
        /// <summary>
        /// ObjectFilter follows DoModalOpen in slot order, so moving it above that method would
        /// change which COM method is called.
        /// </summary>
        IGxObjectFilter ObjectFilter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        string ButtonCaption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
