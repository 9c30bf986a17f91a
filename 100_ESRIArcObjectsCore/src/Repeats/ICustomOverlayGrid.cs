/*
 * Declares an IUnknown-based COM interface, extending IMapGrid, for a grid drawn over a map frame.
 * Paired Query and Set methods read and write per-side visibility for labels, ticks and subticks.
 * SetDefaults and GenerateGraphics work from a map frame, with GenerateGraphics also taking a
 * graphics container. PrepareForOutput and Draw take device or display state for rendering.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("FF501C89-D74B-11D2-9F43-00C04F6BC78E"), InterfaceType(1), TypeLibType(0x100)]
    public interface ICustomOverlayGrid : ESRI.ArcObjects.Core.IMapGrid
    {
        /// <summary>
        /// Each Query method fills four out flags in left, top, right, bottom order, which is the
        /// order its matching Set method takes, so values read from one can be passed straight to
        /// the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryLabelVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QuerySubTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaults([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMapFrame pMapFrame);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGraphicsContainer GraphicsContainer);
        /// <summary>
        /// hDC arrives as a 32-bit int through the OLE_HANDLE alias, dpi is a plain int, and
        /// PixelBounds is a tagRECT passed by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareForOutput([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] int dpi, [In] ref ESRI.ArcObjects.Core.tagRECT PixelBounds, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMapFrame pMapFrame);
        /// <summary>
        /// Draw receives the display to render into along with the map frame whose grid is drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMapFrame pMapFrame);
    }
}
