/*
 * Declares a COM interface for a two-coordinate value. SetCoords takes X and Y as doubles, and
 * Set2Point and Convert2Point each take an IPoint parameter named env.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("55614793-3490-11D3-A627-0008C7D3AF56"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPnt
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCoords([In] double X, [In] double Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Set2Point([In, MarshalAs(UnmanagedType.Interface)] IPoint env);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Convert2Point([In, MarshalAs(UnmanagedType.Interface)] IPoint env);
    }
}
