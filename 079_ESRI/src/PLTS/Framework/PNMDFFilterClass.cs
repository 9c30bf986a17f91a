// Written from its callers; GUID generated here.
namespace ESRI.PLTS.Framework
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Catalog;

    /// <summary>
    /// The catalog browse filter of production database (.mdf) files the database editor offers, in the shape of
    /// the catalog's filters.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("6FFE8839-0E0E-4A64-961A-F2AD0AA8EDE1"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PNMDFFilterClass : IGxObjectFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject @object, [In, Out] ref esriDoubleClickResult result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
    }
}
