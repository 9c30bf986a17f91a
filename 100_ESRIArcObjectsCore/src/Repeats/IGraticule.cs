/*
 * Declares the COM contract for a graticule that extends IMapGrid. Label, tick and sub-tick
 * visibility are each read and written per side through paired Query and Set methods, whose four
 * booleans run left, top, right, bottom. SetDefaults, GenerateGraphics, PrepareForOutput and Draw
 * each take an IMapFrame. AddElement and RemoveElement handle entries that carry a Label string.
 */
namespace ESRI.ArcObjects.Core{
[System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("03762C8C-F4D0-11D1-ADE8-080009EC732A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGraticule : IMapGrid
    {
        /// <summary>
        /// Values come back through out parameters in the same order the matching Set method takes
        /// them, so a set read here can be passed straight back to SetLabelVisibility.
        /// </summary>
        void QueryLabelVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);

        void SetLabelVisibility([System.Runtime.InteropServices.In] bool leftVis, [System.Runtime.InteropServices.In] bool topVis, [System.Runtime.InteropServices.In] bool rightVis, [System.Runtime.InteropServices.In] bool bottomVis);

        void QueryTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);

        void SetTickVisibility([System.Runtime.InteropServices.In] bool leftVis, [System.Runtime.InteropServices.In] bool topVis, [System.Runtime.InteropServices.In] bool rightVis, [System.Runtime.InteropServices.In] bool bottomVis);

        void QuerySubTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);

        void SetSubTickVisibility([System.Runtime.InteropServices.In] bool leftVis, [System.Runtime.InteropServices.In] bool topVis, [System.Runtime.InteropServices.In] bool rightVis, [System.Runtime.InteropServices.In] bool bottomVis);

        void SetDefaults([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IMapFrame pMapFrame);

        /// <summary>
        /// Besides the map frame, the caller supplies the IGraphicsContainer that receives the
        /// generated graphics.
        /// </summary>
        void GenerateGraphics([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IMapFrame pMapFrame, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IGraphicsContainer GraphicsContainer);

        /// <summary>
        /// hDC is typed through the OLE_HANDLE alias as an int. PixelBounds is a tagRECT struct
        /// passed by reference with [In], so the marshaller sends it in only.
        /// </summary>
        void PrepareForOutput([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), System.Runtime.InteropServices.In] int hDC, [System.Runtime.InteropServices.In] int dpi, [System.Runtime.InteropServices.In] ref tagRECT PixelBounds, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IMapFrame pMapFrame);

        void Draw([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IMapFrame pMapFrame);

        /// <summary>
        /// Location is a single double, and IsLatitude is the flag passed with it to say which kind
        /// of coordinate that value is. LabelSymbol supplies the ITextSymbol for the label text.
        /// </summary>
        void AddElement([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Label, [System.Runtime.InteropServices.In] double Location, [System.Runtime.InteropServices.In] bool IsLatitude, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ITextSymbol LabelSymbol);

        /// <summary>
        /// RemoveElement receives nothing but a Label string, the same kind of value AddElement
        /// takes as its first argument.
        /// </summary>
        void RemoveElement([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Label);
    }
}
