/*
 * Wraps a creatable COM snap agent that tests a shape along the X or the Y axis within a given
 * double tolerance and reports each result as a bool. The same two checks are reachable both
 * through public members and through explicit IGraphicSnap members, all forwarded to the native
 * object.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects.Geodatabase;
    using ESRI.ArcObjects.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FC27FAB1-DB88-11D1-8778-0000F8751720")]
    public class GuideSnapClass : GuideSnap, IPageLayoutSnap, IGraphicSnap, IPersist
    {
        /// <summary>
        /// These public SnapX and SnapY serve calls on the class type; calls through an
        /// IGraphicSnap reference go to the explicit members below instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool SnapX([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In] double Tolerance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool SnapY([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In] double Tolerance);
        /// <summary>
        /// Name is implemented only explicitly, so code must cast to IGraphicSnap to read it; it
        /// has no setter and comes back as a BSTR.
        /// </summary>
        extern string IGraphicSnap.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IGraphicSnap.SnapX([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In] double Tolerance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IGraphicSnap.SnapY([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In] double Tolerance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void GetClassID(out Guid pClassID);
    }
}
