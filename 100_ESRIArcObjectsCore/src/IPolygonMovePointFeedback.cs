/*
 * Declares a COM interop interface, bound by its GUID and extending IDisplayFeedback, whose
 * methods take a polygon, a vertex index and points and return a polygon; the runtime forwards
 * every call to native code.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Interfaces  

    [Guid("7A8276CD-5483-11D1-B6CF-080009B996CC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IPolygonMovePointFeedback : IDisplayFeedback
    {
        /// <summary>
        /// Declaration order fixes the COM vtable slots, so reordering these methods would route
        /// calls to the wrong native entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] IPolygon Polygon, [In] int pointIndex, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The polygon comes back as a marshaled COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon Stop();
    }

}
