/*
 * Declares a COM feedback interface for moving text along a curve. Start receives the origin
 * point, a reference scale, the cursor point, an offset, a constraint value and a flipped flag.
 * MoveTo and Refresh take later positions and device-context redraws, FollowShape supplies a
 * geometry to follow, and Stop returns the result as an IGeometry.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// C# representataion of IMoveCurvedTextFeedback Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("4516B1D1-F799-4902-A4DD-1CBAE5035BE3")]
    [TypeLibType(256)]
    [ComImport]
    public interface IMoveCurvedTextFeedback : IDisplayFeedback
    {
        /// <summary>
        /// The device context handle travels as a 32-bit int, marked with the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Takes the same kind of reference scale as Start, paired with the geometry to follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FollowShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry featureGeometry, [In] double ReferenceScale);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] IPoint FromPoint, [In] double ReferenceScale, [In, MarshalAs(UnmanagedType.Interface)] IPoint cursorPoint, [In] double Offset, [In, ComAliasName("ESRI.ArcGIS.Display.esriMoveTextConstraints")] esriMoveTextConstraints Constraint, [In] bool flipped);
        /// <summary>
        /// The return value is marshaled back as a COM interface pointer to the resulting geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry Stop();
    }
}
