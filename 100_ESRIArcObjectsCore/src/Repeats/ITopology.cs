/*
 * Declares the COM interface for validating a topology inside a given envelope, which returns an
 * envelope, and for adding or removing classes. Its three methods are reached through vtable slots
 * in the order declared.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C08348E2-5AC1-4D88-A2D0-B675317BB6CD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ITopology
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnvelope ValidateTopology([In, MarshalAs(UnmanagedType.Interface)] IEnvelope areaToValidate);
        /// <summary>
        /// Every argument is passed by value: the class pointer, a weight, XY and Z ranks, and a
        /// notification flag that is marshaled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddClass([In, MarshalAs(UnmanagedType.Interface)] IClass classToAdd, [In] double Weight, [In] int XYRank, [In] int ZRank, [In] bool EventNotificationOnValidate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveClass([In, MarshalAs(UnmanagedType.Interface)] IClass classToRemove);
    }
}
