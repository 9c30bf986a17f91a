/*
 * Wraps a creatable COM collection of IPNSQLStatement objects. Add appends a statement and Item
 * reads one back by integer position. Through IXMLSerialize, the whole collection can be written
 * to or rebuilt from an IXMLSerializeData.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("9B6E0BDC-4785-4312-8BD1-286F7DDF3455")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PNSQLStatementCollectionClass : IPNSQLStatementCollection, PNSQLStatementCollection, IXMLSerialize
    {
        /// <summary>
        /// The statement is passed as an interface pointer, so the collection holds a reference to
        /// the caller's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IPNSQLStatement ipWhereClause);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// lIndex is a signed 32-bit position; the collection exposes no count here, so valid
        /// bounds are enforced only by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNSQLStatement Item([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
    }
}
