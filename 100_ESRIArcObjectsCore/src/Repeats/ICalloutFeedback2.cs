/*
 * Declares an imported COM interface, extending IDisplayFeedback. Start takes a symbol, a
 * geometry, a point and a reference scale. MoveTo and MoveAnchorTo each take a point, Refresh
 * draws to a device-context handle, and Stop returns an IPolyline.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B48FFE7A-396B-4188-B4DD-85E9D7E16B3E"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface ICalloutFeedback2 : IDisplayFeedback
    {
        /// <summary>
        /// Symbol has a getter and a setter, two slots in that order; Start also receives a symbol
        /// as its own argument.
        /// </summary>
        [DispId(0x60020000)]
        ISymbol Symbol { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Display is write-only: only a setter is declared, so it occupies a single vtable slot.
        /// </summary>
        [DispId(0x60020002)]
        IScreenDisplay Display { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double ReferenceScale);

        /// <summary>
        /// The polyline is the COM retval; a failing HRESULT is thrown as an exception instead of
        /// reaching the caller as a return value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPolyline Stop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveAnchorTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
    }
}
