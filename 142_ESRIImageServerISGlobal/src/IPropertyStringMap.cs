// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Map of named properties (VARIANT values); member order follows the implementing classes.
    /// </summary>
    [ComImport, Guid("31109577-DCA2-41AF-A698-C21D93BD430E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertyStringMap
    {
        /// <summary>
        /// IUnknown-based, so calls go by vtable slot in declaration order: Count takes the first
        /// slot after IUnknown's three, and reordering or inserting any member calls the wrong
        /// native method.
        /// </summary>
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        /// <summary>
        /// Removes the property stored under the given name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// The value comes back as a VARIANT, so the managed object's type depends on what was
        /// stored; an empty VARIANT arrives as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// The value is marshaled as a VARIANT and must be a type that converts to one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
        /// <summary>
        /// Takes the requested names in one VARIANT and returns their values through one out
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [MarshalAs(UnmanagedType.Struct)] out object values);
        /// <summary>
        /// Returns every name and every value as two out VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetAllProperties([MarshalAs(UnmanagedType.Struct)] out object names, [MarshalAs(UnmanagedType.Struct)] out object values);
        /// <summary>
        /// Sets several properties at once from a names VARIANT and a matching values VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [In, MarshalAs(UnmanagedType.Struct)] object values);
        /// <summary>
        /// The other map is passed as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsEqualTo([In, MarshalAs(UnmanagedType.Interface)] IPropertyStringMap PropertySet);
        /// <summary>
        /// When a C# caller omits the parent node name, Type.Missing is passed as a
        /// missing-argument VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string ToXmlString([In, Optional, MarshalAs(UnmanagedType.Struct)] object parentNodeName);
    }
}
