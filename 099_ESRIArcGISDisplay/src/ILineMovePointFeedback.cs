// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Extends IDisplayFeedback and adds four vtable-bound methods of its own.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7A8276CB-5483-11D1-B6CF-080009B996CC")]
    public interface ILineMovePointFeedback : IDisplayFeedback
    {
        /// <summary>
        /// Takes only a device-context handle, marshalled as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] [ComAliasName("OLE_HANDLE")] int hDC);
        /// <summary>
        /// Takes a single point and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Takes a polyline, an int vertex index within it and a point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In] [MarshalAs(UnmanagedType.Interface)] IPolyline Polyline, [In] int pointIndex, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Takes no arguments and hands back an IPolyline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline Stop();
    }
}
