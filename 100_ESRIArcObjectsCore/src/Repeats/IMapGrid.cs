/*
 * Declares the COM interface for a map grid. Three Query/Set pairs read and write per-side
 * visibility of labels, ticks and subticks. Four more calls take the map frame for defaults,
 * graphics generation, output preparation and drawing.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("03762C8B-F4D0-11D1-ADE8-080009EC732A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapGrid {
        /// <summary>
        /// Each side's flag comes back in its own out parameter, in left, top, right, bottom order,
        /// and the matching Set call takes the same order; bools marshal as COM VARIANT_BOOL.
        /// </summary>
        void QueryLabelVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
        void SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
        void QueryTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
        void SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
        void QuerySubTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
        void SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
        void SetDefaults([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
        void GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);
        /// <summary>
        /// hDC travels as a plain int tagged as an OLE_HANDLE, and PixelBounds is passed by
        /// reference, so native code receives the rectangle's address.
        /// </summary>
        void PrepareForOutput([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] int dpi, [In] ref tagRECT PixelBounds, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
        void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
    }
}
