/*
 * Exposes a native catalog of Reviewer table schemas. Reset and Next step through table names one
 * at a time. The other calls look up fields, indexes or a field type by table name or by revTables
 * value, or convert between a name and its revTables value.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace ESRI.Production.Reviewer.Engine
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("006C10A3-078F-4CCB-A5D1-E0E165FCE782"), ClassInterface(ClassInterfaceType.None)]
    public class RevWorkspaceFieldsClass : RevWorkspaceFields, IRevWorkspaceFields
    {
        /// <summary>
        /// Restarts the name sequence. Next then returns names one per call as BSTRs, and what it
        /// returns after the last name is decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFields GetFieldsByName([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFields GetFieldsByTable([In] revTables eRevTable);
        /// <summary>
        /// This overload takes three arguments, so it does not override object.Equals. The caller
        /// passes an IStringArray, marked [Out], to receive missing field names, and the bool
        /// result comes back separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Equals([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In, MarshalAs(UnmanagedType.Interface)] IFields ipFields, [Out, MarshalAs(UnmanagedType.Interface)] IStringArray ipMissingFieldNames);
        /// <summary>
        /// This method and GetReviewerTableNameFromEnum map in opposite directions between a table
        /// name and its revTables value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern revTables GetReviewerTableEnum([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetReviewerTableNameFromEnum([In] revTables eRevTable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IField GetFieldByName([In, MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IIndexes GetIndexesByTable([In] revTables eRevTable);
        /// <summary>
        /// Named like a COM property getter, it takes two arguments: a revTables value and an int
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern reviewerTableFieldType get_FieldType([In] ESRI.Production.Engine.revTables eTable, [In] int lIndex);
    }
}
