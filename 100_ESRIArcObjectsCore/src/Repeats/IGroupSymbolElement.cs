/*
 * Declares a COM contract that moves an element's annotation through IStream objects.
 * ExportToESRIAnno writes to a stream, and ImportFromESRIAnno reads one back together with a
 * spatial reference. DrawESRIAnno renders straight from a stream using a symbol collection, a
 * spatial reference and a display.
 */
namespace ESRI.ArcObjects.Core{
[System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("9E65C825-858C-11D3-9FC6-00C04F6BC6A5")]
    public interface IGroupSymbolElement
    {
        /// <summary>
        /// Stream is an in-only interface pointer: the caller keeps ownership, and the [In] flag
        /// only stops the reference itself from being replaced.
        /// </summary>
        void ExportToESRIAnno([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IStream Stream);

        /// <summary>
        /// Import takes a spatial reference alongside the stream, while export takes the stream
        /// alone, so the caller has to supply that reference again when reading.
        /// </summary>
        void ImportFromESRIAnno([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IStream Stream, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ISpatialReference SpatialReference);

        /// <summary>
        /// Drawing needs the ISymbolCollection and spatial reference in addition to the stream and
        /// display, so all four must be ready before the call.
        /// </summary>
        void DrawESRIAnno([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IStream Stream, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ISymbolCollection SymbolCollection, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ISpatialReference spatialRef, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IDisplay Display);
    }
}
