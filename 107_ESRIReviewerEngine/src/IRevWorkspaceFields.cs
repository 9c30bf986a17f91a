// Written from its callers; GUID generated here.
namespace ESRI.Reviewer.Engine {
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid identifies this interface to QueryInterface, and the vtable follows declaration
    /// order, so members must stay in this order. FNonExtensible marks the interface as not gaining
    /// members at run time through IDispatch.
    /// </summary>
    [ComImport(), Guid("753EBB73-DCF0-4D6F-8579-14B10EA60F4C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IRevWorkspaceFields {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// Returns three values at once through out parameters: two BSTRs, which are copied into
        /// managed strings and freed by the marshaler, and a VARIANT_BOOL. Out values need not be
        /// assigned before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Next([MarshalAs(UnmanagedType.BStr)] out string pbstrOldName, [MarshalAs(UnmanagedType.BStr)] out string pbstrName, out bool pvblnRenamed);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFields GetFieldsByName([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFields GetFieldsByTable([In] global::ESRI.Reviewer.Public.Engine.revTables eRevTable);
        /// <summary>
        /// This three-argument overload does not replace object.Equals(object), so a one-argument
        /// call still goes to the managed object method. The IStringArray is passed as a pointer to
        /// an object the caller creates, and the native side receives that object itself rather
        /// than a copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Equals([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields ipFields, [Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray ipMissingFieldNames);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::ESRI.Reviewer.Public.Engine.revTables GetReviewerTableEnum([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetReviewerTableNameFromEnum([In] global::ESRI.Reviewer.Public.Engine.revTables eRevTable);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IField GetFieldByName([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IIndexes GetIndexesByTable([In] global::ESRI.Reviewer.Public.Engine.revTables eRevTable);
        /// <summary>
        /// Declared as a method rather than a property, so callers invoke get_FieldType(table,
        /// index) directly. The index is a 32-bit int, and the result is the reviewerTableFieldType
        /// value returned by the native call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        reviewerTableFieldType get_FieldType([In] global::ESRI.Reviewer.Public.Engine.revTables eTable, [In] int lIndex);
    }
}
