/*
 * Binds a native COM view object to managed code; every member is an extern InternalCall forwarded
 * to the native object, and the class keeps no managed state. Next to its view members it
 * implements catalog and selection event interfaces, so the object can receive OnObject and
 * OnSelectionChanged calls as a sink.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("B1DE27B1-D892-11D1-AA81-064342000000"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class GxDocumentationViewClass : GxDocumentationView, IGxView, IGxDocumentationView, IGxCatalogEvents, IGxSelectionEvents, IGxViewPrint
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] IGxObject Selection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] IGxApplication Application, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog Catalog);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// Flag crosses as a plain int and section as a BSTR; neither is checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SystemSettingChanged([In] int Flag, [MarshalAs(UnmanagedType.BStr), In] string section);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Edit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnRefreshAll();
        /// <summary>
        /// Each object callback receives the affected IGxObject as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnObjectAdded([MarshalAs(UnmanagedType.Interface)] IGxObject Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnObjectDeleted([MarshalAs(UnmanagedType.Interface)] IGxObject Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnObjectChanged([MarshalAs(UnmanagedType.Interface)] IGxObject Object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnObjectRefreshed([MarshalAs(UnmanagedType.Interface)] IGxObject Object);
        /// <summary>
        /// initiator is passed by ref, so it crosses as a pointer to a VARIANT rather than a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnSelectionChanged([In, MarshalAs(UnmanagedType.Interface)] IGxSelection Selection, [MarshalAs(UnmanagedType.Struct), In] ref object initiator);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Print();
    }
}
