/*
 * Exposes native Reviewer table and field definitions to .NET through a runtime-implemented COM
 * interface. Reset and Next give enumerator-style access to string names. The other lookups go
 * either by table name or by revTables value and return geodatabase field, index and enum objects.
 * GetReviewerTableEnum and GetReviewerTableNameFromEnum convert between those two kinds of key.
 */
namespace ESRI.Production.Reviewer.Engine {
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport(), Guid("21BE00C2-136B-4344-B4BC-8A0D054488DA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IRevWorkspaceFields {
        
        /// <summary>
        /// Reset takes no arguments and Next returns one BSTR per call, with no cursor object
        /// handed back. Any enumeration position therefore lives in the native object and is shared
        /// by everything using this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Next();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFields GetFieldsByName([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFields GetFieldsByTable([In] revTables eRevTable);
        
        /// <summary>
        /// This Equals overload takes three parameters and does not override object.Equals. The
        /// IStringArray is marked [Out] but still crosses as an interface pointer, so the caller
        /// must supply the array object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Equals([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In, MarshalAs(UnmanagedType.Interface)] IFields ipFields, 
            [Out, MarshalAs(UnmanagedType.Interface)] IStringArray ipMissingFieldNames);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        revTables GetReviewerTableEnum([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetReviewerTableNameFromEnum([In] revTables eRevTable);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IField GetFieldByName([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IIndexes GetIndexesByTable([In] revTables eRevTable);
        /// <summary>
        /// get_FieldType is declared as a plain method that takes a table and an index. It takes
        /// one ordinary vtable slot after GetIndexesByTable, and moving it would shift that slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        reviewerTableFieldType get_FieldType([In] ESRI.Production.Engine.revTables eTable, [In] int lIndex);
    }
}
