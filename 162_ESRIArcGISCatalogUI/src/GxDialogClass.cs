// Written from its callers; GUID, DoModalSave and RemoveAllFilters taken from the original declaration in part 100.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Catalog;

namespace ESRI.ArcGIS.CatalogUI
{
    /// <summary>
    /// Through the CoClass on GxDialog, new GxDialog() creates this class by COM activation. One
    /// object implements both IGxDialog and IGxObjectFilterCollection, and every member is an
    /// extern stub.
    /// </summary>
    [ComImport, Guid("EAB9CE2A-E777-11D1-AEE7-080009EC734B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxDialogClass : GxDialog, IGxDialog, IGxObjectFilterCollection
    {
        public virtual extern bool AllowMultiSelect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool RememberLocation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The parent window is passed as an int handle. The bool result and the out IEnumGxObject
        /// both come back from the COM object in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModalOpen([In] int parentWindow, [MarshalAs(UnmanagedType.Interface)] out IEnumGxObject Selection);
        /// <summary>
        /// AddFilter and RemoveAllFilters implement IGxObjectFilterCollection, and defaultFilter is
        /// a bool flag for the filter being added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilter([In, MarshalAs(UnmanagedType.Interface)] IGxObjectFilter Filter, [In] bool defaultFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllFilters();
        /// <summary>
        /// DoModalSave is not declared on IGxDialog, so a caller holding only an IGxDialog or
        /// GxDialog reference cannot call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModalSave([In] int parentWindow);
        /// <summary>
        /// ObjectFilter and ButtonCaption are read-write: the filter is marshaled as an interface
        /// pointer and the caption as a BSTR.
        /// </summary>
        public virtual extern IGxObjectFilter ObjectFilter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern string ButtonCaption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
