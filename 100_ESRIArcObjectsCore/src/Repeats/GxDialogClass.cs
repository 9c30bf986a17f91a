/*
 * Binds a native COM dialog to managed code; each member is an extern InternalCall forwarded to
 * the native object, covering modal open and save, a filter collection and selection change
 * callbacks.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("EAB9CE2A-E777-11D1-AEE7-080009EC734B"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class GxDialogClass : GxDialog, IGxDialog, IGxObjectFilterCollection, IGxSelectionEvents
    {
        /// <summary>
        /// DoModalOpen returns a bool and hands the chosen objects back as an out IEnumGxObject;
        /// parentWindow is an OLE_HANDLE int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModalOpen([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow, [MarshalAs(UnmanagedType.Interface)] out IEnumGxObject Selection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModalSave([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow);
        /// <summary>
        /// defaultFilter is a bool passed with the filter's interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilter([In, MarshalAs(UnmanagedType.Interface)] IGxObjectFilter Filter, [In] bool defaultFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllFilters();
        /// <summary>
        /// initiator is passed by ref as a pointer to a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnSelectionChanged([In, MarshalAs(UnmanagedType.Interface)] IGxSelection Selection, [MarshalAs(UnmanagedType.Struct), In] ref object initiator);
    }
}
