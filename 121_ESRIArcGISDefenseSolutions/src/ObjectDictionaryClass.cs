/*
 * Wraps a COM dictionary that stores COM objects under string keys and lets managed code add, look
 * up, remove and enumerate them, including with foreach.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.ArcGIS.DefenseSolutions
{
    /// <summary>
    /// DefaultMember("Item") together with DispId(0) on Item makes Item the default member for
    /// late-bound callers.
    /// </summary>
    [ComImport]
    [Guid("BDDB5A2A-2D0C-423D-AF98-2FC795B2BAD0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class ObjectDictionaryClass : IObjectDictionary, ObjectDictionary, IEnumerable
    {
        /// <summary>
        /// pElement crosses as a raw IUnknown, so any COM object is accepted without a managed type
        /// check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.IUnknown)] object pElement, [In] [MarshalAs(UnmanagedType.BStr)] string key);

        /// <summary>
        /// Index is marshaled as a VARIANT, so a key string or another variant type can be passed
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM slot. The custom marshaler turns the native
        /// IEnumVARIANT into an IEnumerator, which is what makes foreach work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
