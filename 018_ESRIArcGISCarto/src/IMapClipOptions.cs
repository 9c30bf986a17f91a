/*
 * Declares a COM interface with a clip geometry and a clip border, each a read-write property
 * crossing as a COM interface pointer.
 */
using System;
using ESRI.ArcGIS.Geometry;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("49522374-EC8E-4C1A-BA3B-2A4CC963652C")]
    public interface IMapClipOptions
    {
        /// <summary>
        /// The interface is IUnknown-based, so calls go through vtable slots, not through these
        /// DispId values.
        /// </summary>
        [DispId(0x60010004)]
        IGeometry ClipGeometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60010006)]
        IBorder ClipBorder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
