/*
 * Wraps a creatable COM coclass that takes a device context handle, a geometry, a transformation
 * and an interface pointer for each call. Every member is an extern InternalCall forwarded to the
 * COM object named by the Guid.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("40BD55F0-5F13-11D2-BCDB-0000F875BCCE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeometryDrawClass : GeometryDraw, IGeometryDraw, ISupportErrorInfo {
        
        /// <summary>
        /// hDC is an OLE_HANDLE passed as a 32-bit int. The geometry, transformation and
        /// visible-bounds arguments are passed as COM interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [MarshalAs(UnmanagedType.Interface)] ITransformation pTransformation, [MarshalAs(UnmanagedType.Interface)] IEnvelope pVisibleBounds);
        /// <summary>
        /// All three arguments are marked [In], and the call returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryGeometryFromWin32Path([In()] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In()] [MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In()] [MarshalAs(UnmanagedType.Interface)] IPolygon Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref Guid riid);
    }
}
