/*
 * Wraps a creatable COM object that holds one IPLTSSQLStatement and can write itself to XML or
 * rebuild itself from XML through IXMLSerialize; both directions go through a caller-supplied
 * IXMLSerializeData.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("8B132B7E-5A8C-42B8-8146-7938A84C6F09")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PNSQLStatementClass : IPNSQLStatement, PNSQLStatement, IXMLSerialize
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// The statement is exchanged as a COM interface pointer in both directions, so the getter
        /// and setter hand over a reference, not a copy.
        /// </summary>
        public virtual extern IPLTSSQLStatement SQLStatement { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
