/*
 * Declares the managed view of a COM interface for an ordered, indexable collection of IFBGeometry
 * objects. Callers add or insert items, fetch or remove them by position or by reference, clear
 * the collection, and merge another collection into this one. ListProperties returns an
 * IPropertySet built from a spatial reference, a flag and a precision.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with an IUnknown-based layout means the runtime calls these members through vtable
    /// slots in declaration order, so reordering, inserting or removing members breaks calls into
    /// the native object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), Guid("4A965DB6-3A03-4327-B38C-5A6699B75F3E"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFBGeometryCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAt([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPropertySet ListProperties([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSpatialReference, [In] bool blnDMS, [In] int intPrecision);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFBGeometry GetFBGeometry([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] IFBGeometry pFBGeometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IFBGeometry ipFBGeometry);
        /// <summary>
        /// Passes the whole other collection as one COM interface pointer rather than item by item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFBGeometries([In, MarshalAs(UnmanagedType.Interface)] IFBGeometryCollection ipFBGeometryCollection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IFBGeometry ipFBGeometry);
    }
}
