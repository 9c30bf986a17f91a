/*
 * Wraps a creatable COM store of values keyed by an integer object ID paired with a field name.
 * Values go in and out as VARIANTs.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1EA5D251-E9C1-45CC-AA44-9A0A78BD3EC9")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PSCalculatedValuesClass : IPSCalculatedValues, PSCalculatedValues
    {
        /// <summary>
        /// UnmanagedType.Struct marshals the result as a VARIANT, so the returned object is boxed
        /// and its runtime type depends on what was stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In] int lOID, [In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetValue([In] int lOID, [In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName, [In, MarshalAs(UnmanagedType.Struct)] object varValue);
    }
}
