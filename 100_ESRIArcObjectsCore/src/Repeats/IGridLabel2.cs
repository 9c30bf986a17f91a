/*
 * Declares a COM label contract that carries the same alignment, extent, draw and preview methods
 * as IGridLabel and adds dispatch properties: a read-only DisplayName, an Applies lookup per
 * IMapGrid, an EditObject, an OLE Font, a Color and a double LabelOffset. It does not inherit
 * IGridLabel, so every member is declared here in full.
 */
namespace ESRI.ArcObjects.Core{
[System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("76B22CBA-A25B-41E5-B8BA-F29AE31822BB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGridLabel2
    {
        /// <summary>
        /// The DispIds start at 1610678272 and step by one after each read-only member and by two
        /// after each read-write one. Following the sequence: EditObject is 1610678274, Font
        /// 1610678276, Color 1610678278 and LabelOffset 1610678280. The values must stay matched to
        /// the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        string DisplayName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// C# indexers have no name of their own, so IndexerName exposes this get-only indexer as
        /// Applies. Callers write label[grid] to read the Applies value for that IMapGrid.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678273)]
        [System.Runtime.CompilerServices.IndexerName("Applies")]
        bool this[[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IMapGrid grid] { get; }

        /// <summary>
        /// EditObject is marshalled as a bare IUnknown, so it carries no interface type and the
        /// caller must query the result for the interface it needs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        object EditObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown), System.Runtime.InteropServices.In] set;
        }

        /// <summary>
        /// Font uses the OLE automation type stdole.IFontDisp, not a .NET font class, so callers
        /// must supply and receive that COM font object.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        [System.Runtime.InteropServices.DispId(1610678276)]
        stdole.IFontDisp Font {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp"), System.Runtime.InteropServices.In] set;
        }

        [System.Runtime.InteropServices.DispId(1610678278)]
        IColor Color {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set;
        }

        /// <summary>
        /// LabelOffset is a plain double, which needs no MarshalAs, and its setter is marked [In].
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678280)]
        double LabelOffset {
            get;
            [param: System.Runtime.InteropServices.In] set;
        }

        bool get_LabelAlignment([System.Runtime.InteropServices.In] esriGridAxisEnum axis);

        void set_LabelAlignment([System.Runtime.InteropServices.In] esriGridAxisEnum axis, [System.Runtime.InteropServices.In] bool Horizontal);

        /// <summary>
        /// As in IGridLabel, Extent is an input interface pointer, so the envelope must exist
        /// before the call.
        /// </summary>
        void QueryTextExtent([System.Runtime.InteropServices.In] double labelValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IPoint Location, [System.Runtime.InteropServices.In] esriGridAxisEnum axis, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Extent);

        void Draw([System.Runtime.InteropServices.In] double labelValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IPoint Location, [System.Runtime.InteropServices.In] esriGridAxisEnum axis, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IDisplay Display);

        void Preview([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), System.Runtime.InteropServices.In] int hDC, [System.Runtime.InteropServices.In] ref tagRECT rectangle);
    }
}
