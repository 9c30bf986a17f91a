/*
 * Declares the COM interface for a text background, which the runtime reaches by QueryInterface
 * with the IID in its Guid. Calls go by vtable slot, so the order of its two members must match
 * the native interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [Guid("8FEB6611-2A0D-11D1-9A44-0080C7EC5C96")]
    [ComImport]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextBackground
    {
        /// <summary>
        /// Returns nothing, so any boundary it works out can reach the caller only through the
        /// Boundary object passed in. The hDC device context handle travels as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryBoundary([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transform);
    }
}
