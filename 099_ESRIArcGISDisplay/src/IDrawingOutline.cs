// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Vtable-only COM interface: its four methods take slots in declaration order, so reordering
    /// or inserting a member moves every later call onto the wrong native entry.
    /// </summary>
    [ComImport, Guid("7139EFB6-B200-44D3-AE22-3ABF765B9527"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDrawingOutline
    {
        /// <summary>
        /// Takes a geometry, a point and a double tolerance and answers with a bool; all three
        /// arguments are input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HitTest([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In()] double tolerance);
        /// <summary>
        /// Takes the same five arguments as Reset (geometry, outline type, option, buffer and clip
        /// envelope) but hands back one IGeometry directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry GetAllOutlineParts([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In()] esriOutlineType Type, [In()] esriOutlineOption option, [In()] double buffer, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope);
        /// <summary>
        /// Has no return value, so after it the geometry can only be read back through
        /// NextOutlinePart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In()] esriOutlineType Type, [In()] esriOutlineOption option, [In()] double buffer, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope);
        /// <summary>
        /// Takes no arguments, so what each call returns depends on state kept in the native
        /// object, such as what Reset was last given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry NextOutlinePart();
    }
}
