// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Catalog;

namespace ESRI.ArcGIS.CatalogUI
{
    [ComImport, Guid("5BD6F7AE-651D-4EEC-AE63-617A3A26044D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxDialogClass : GxDialog, IGxDialog, IGxObjectFilterCollection
    {
        public virtual extern bool AllowMultiSelect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool RememberLocation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModalOpen([In] int parentWindow, [MarshalAs(UnmanagedType.Interface)] out IEnumGxObject Selection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilter([In, MarshalAs(UnmanagedType.Interface)] IGxObjectFilter Filter, [In] bool defaultFilter);
    }
}
