/*
 * Declares the COM interface for a topology edge: its geometry, selected and deleted flags, a
 * read-write Visited flag, and enumerators of parents, including right parents chosen by a bool.
 * It derives from ITopologyElement but declares its own QueryGeometry.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D04B7152-4989-11D5-9FE9-00C04F6BDD7F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyEdge : ITopologyElement
    {
        [DispId(0x60010000)]
        IGeometry Geometry { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010001)]
        bool IsSelected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// This has the same signature as ITopologyElement.QueryGeometry. A call through an
        /// ITopologyEdge reference binds to this declaration and its slot, not to the base one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        [DispId(0x60010003)]
        bool IsDeleted { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60010004)]
        IEnumTopologyParent Parents { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Visited has a getter and a setter, so it takes two consecutive vtable slots.
        /// </summary>
        [DispId(0x60010005)]
        bool Visited { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// It takes a bool argument, so it is declared as a SpecialName accessor method rather than
        /// a plain property, and it returns an enumerator interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumTopologyParent get_RightParents(bool boundedByEdge);
    }
}
