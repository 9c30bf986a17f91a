// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Each predicate compares this geometry with other and returns a bool. Slot order matters:
    /// Equals is first and Relation is last.
    /// </summary>
    [ComImport, Guid("F982EDB7-7FA7-4541-83D3-67D4CA2E5F4E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRelationalOperator
    {
        /// <summary>
        /// This overload takes an IGeometry, so it does not hide object.Equals(object). A call with
        /// an IGeometry argument binds here, while other arguments bind to the object method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Equals([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Touches([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Contains([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Within([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Disjoint([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Crosses([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Overlaps([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// The relation is described by a string, marshalled as a BSTR, instead of by a fixed
        /// method. The native side interprets that string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Relation([MarshalAs(UnmanagedType.Interface)] IGeometry other, [MarshalAs(UnmanagedType.BStr)] string relationDescription);
    }
}
