// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Redeclares every IPropertySet member, because COM interop builds a derived interface's
    /// vtable only from its own declarations. Count comes first here, so the slot order differs
    /// from IPropertySet's, where Count is last. The same member name therefore maps to a different
    /// slot depending on which interface the call goes through.
    /// </summary>
    [ComImport, Guid("49204A8F-DD20-4819-A9DA-C81AFFB35FD4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertySet2 : IPropertySet
    {
        /// <summary>
        /// Hides IPropertySet.Count; calls through an IPropertySet2 reference use this first-slot
        /// getter.
        /// </summary>
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Same signature as IPropertySet.GetProperty, bound through this interface's own vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// names and Values each cross as a single VARIANT, as in IPropertySet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [MarshalAs(UnmanagedType.Struct)] out object Values);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAllProperties([MarshalAs(UnmanagedType.Struct)] out object names, [MarshalAs(UnmanagedType.Struct)] out object Values);
        /// <summary>
        /// The value is marshalled as a VARIANT from whatever managed object is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [In, MarshalAs(UnmanagedType.Struct)] object Values);
        /// <summary>
        /// The bool result is marshalled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
        /// <summary>
        /// The name crosses as a BSTR, in the last slot of this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
