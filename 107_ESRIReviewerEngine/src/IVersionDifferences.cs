// Written from its callers; GUID generated here.
namespace ESRI.Reviewer.Engine {
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Three methods fill the vtable in this order. A failing HRESULT from any of them becomes an
    /// exception because PreserveSig is not set.
    /// </summary>
    [ComImport(), Guid("1D04A8F8-4EA2-46D4-8175-DC6C3CE7DB77"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IVersionDifferences {
        
        /// <summary>
        /// The source version comes first and the comparison version second; both are passed as
        /// IVersion interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IVersion ipSourceVersion, [In, MarshalAs(UnmanagedType.Interface)] IVersion ipCompareVersion);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDifferenceCursor GetDifferences([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In] esriDifferenceType enumDifferenceType, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter);
        
        /// <summary>
        /// The difference flags and conflict level are enums passed as integers, followed by two
        /// VARIANT_BOOL switches and the query filter. The results arrive as an IRevResultEnum
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevResultEnum GetDifferencesAsReviewerResults([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In] reviewerDifferenceType enumDifferenceTypes, [In] reviewerConflictLevel enumConflictLevel, [In] bool vblnConflictsOnly, [In] bool vblnIncludeGeometry, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter);
    }
}
