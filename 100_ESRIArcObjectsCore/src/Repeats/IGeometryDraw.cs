/*
 * Declares an IUnknown-based COM interface whose two methods each take a device context handle and
 * an ITransformation, plus either an IGeometry and IEnvelope or an IPolygon.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("741451A0-5F13-11D2-BCDB-0000F875BCCE")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometryDraw {
        /// <summary>
        /// hDC crosses as a 32-bit int tagged OLE_HANDLE, so callers pass the handle value
        /// converted to int.
        /// </summary>
        void Draw([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [MarshalAs(UnmanagedType.Interface)] ITransformation pTransformation, [MarshalAs(UnmanagedType.Interface)] IEnvelope pVisibleBounds);
        
        void QueryGeometryFromWin32Path([In(), ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface), In()] ITransformation Transform, [MarshalAs(UnmanagedType.Interface), In()] IPolygon Geometry);
    }
}
