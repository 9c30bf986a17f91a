/*
 * Offers per-axis snap calls that take a geometry and a tolerance and return a bool, declared on
 * an IUnknown-based interface derived from IGraphicSnap.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("FC27FAAF-DB88-11D1-8778-0000F8751720"), TypeLibType((short) 0x100), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPageLayoutSnap : IGraphicSnap
    {
        /// <summary>
        /// The bool is the COM return value; errors arrive as exceptions, not as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SnapX([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In] double Tolerance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SnapY([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In] double Tolerance);
    }
}
