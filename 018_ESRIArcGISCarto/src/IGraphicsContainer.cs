/*
 * Declares the COM contract for a native container of map elements. Through it, managed code
 * walks, adds, deletes, regroups, hit-tests and restacks elements, but holds no logic of its own.
 * Every member is an InternalCall stub, so each call is forwarded through the COM interface
 * pointer. All element state lives in the native object, including the Next/Reset position and the
 * z-order. Elements, collections and enumerations travel as COM interface pointers. The order
 * value and the frame lookup key travel as VARIANTs.
 */
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// The GUID is the interface ID used when a COM object is cast to this type. Because the
    /// interface is IUnknown-based, members map to vtable slots in declaration order, so adding,
    /// removing or reordering a member shifts every later slot and calls the wrong native method.
    /// </summary>
    [Guid("D09411D1-4BB4-11D1-B6CC-080009B996CC")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IGraphicsContainer
    {
        /// <summary>
        /// Next and Reset take no arguments, so the enumeration position they share is kept inside
        /// the native container.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IElement Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddElement(
          [In, MarshalAs(UnmanagedType.Interface)] IElement Element,
          [In] int zorder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddElements(
          [In, MarshalAs(UnmanagedType.Interface)] IElementCollection Elements,
          [In] int zorder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAllElements();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveElementToGroup(
          [In, MarshalAs(UnmanagedType.Interface)] IElement Element,
          [In, MarshalAs(UnmanagedType.Interface)] IGroupElement group);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveElementFromGroup(
          [In, MarshalAs(UnmanagedType.Interface)] IGroupElement group,
          [In, MarshalAs(UnmanagedType.Interface)] IElement Element,
          [In] int zorder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumElement LocateElements(
          [In, MarshalAs(UnmanagedType.Interface)] IPoint point,
          [In] double Tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumElement LocateElementsByEnvelope([In, MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFrameElement FindFrame([MarshalAs(UnmanagedType.Struct), In] object frameObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element);

        /// <summary>
        /// GetElementOrder and PutElementOrder both marshal the order as a VARIANT, so the managed
        /// side sees only an object whose layout is decided by the native container.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetElementOrder([In, MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutElementOrder([MarshalAs(UnmanagedType.Struct), In] object order);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BringToFront([In, MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendToBack([In, MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendBackward([In, MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BringForward([In, MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);
    }
}
