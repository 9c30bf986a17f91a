/*
 * Declares a dual COM interface through which .NET code drives a page-layout control, both by
 * vtable calls and by late-bound IDispatch calls that resolve members through their DispId values.
 * Nothing is implemented here: the runtime marshals each argument as its attributes say (BSTR
 * strings, VARIANT objects, interface pointers) and forwards the call to the COM object. Because
 * the interface is ComImport, the order of declaration fixes the vtable slot order, so moving,
 * inserting or removing a member shifts every later slot.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Output;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.SystemUI;
    using stdole;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID used in QueryInterface; changing it makes casts of the COM
    /// object to this interface fail.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("af899892-4db1-4f01-bd4e-b6ef6535d13f")]
    public interface IPageLayoutControl2 : IPageLayoutControl
    {
        /// <summary>
        /// Negative DispIds are the OLE stock-property ids that containers look up by number. The
        /// int holds an OLE_COLOR packed as 0x00BBGGRR, so pure red is 0x0000FF, or 255.
        /// </summary>
        [DispId(-501), ComAliasName("esriSystem.OLE_COLOR")]
        int BackColor { [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [return: ComAliasName("esriSystem.OLE_COLOR")] get; [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In, ComAliasName("esriSystem.OLE_COLOR")] set; }
        /// <summary>
        /// FBindable with FRequestEdit marks a property that notifies bound containers and asks
        /// permission before it changes; the same pair recurs on the other settable stock
        /// properties.
        /// </summary>
        [DispId(-504)]
        esriControlsBorderStyle BorderStyle { [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }
        [DispId(-514)]
        bool Enabled { [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }
        [DispId(-520)]
        esriControlsAppearance Appearance { [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }
        [DispId(-521)]
        esriControlsMousePointer MousePointer { [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }
        [DispId(-522), ComAliasName("stdole.IPictureDisp")]
        IPictureDisp MouseIcon { [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] get; [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] set; }
        /// <summary>
        /// Read-only handle of the control's window, which is valid only while that window exists.
        /// </summary>
        [DispId(-515)]
        int hWnd { get; }
        [DispId(-552)]
        void AboutBox();
        /// <summary>
        /// Interface-typed parameters and returns pass COM interface pointers, so the object
        /// assigned must implement the named interface.
        /// </summary>
        [DispId(2)]
        ESRI.ArcGIS.SystemUI.ITool CurrentTool { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(3)]
        ESRI.ArcGIS.Carto.IPageLayout PageLayout { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(4)]
        ESRI.ArcGIS.Carto.IActiveView ActiveView { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        ESRI.ArcGIS.Geometry.IEnvelope Extent { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(7)]
        ESRI.ArcGIS.Geometry.IEnvelope FullExtent { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(8)]
        ESRI.ArcGIS.Carto.IPage Page { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(9)]
        ESRI.ArcGIS.Carto.IGraphicsContainer GraphicsContainer { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Default values are compiled into each C# call site, so omitting all three arguments
        /// sends 1, 0 and 0.0.
        /// </summary>
        [DispId(10)]
        void PrintPageLayout([In] short StartPage = 1, [In] short EndPage = 0, [In] double Overlap = 0.0);
        [DispId(11)]
        ESRI.ArcGIS.Output.IPrinter Printer { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(12)]
        ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(13)]
        void Pan();
        [DispId(14)]
        void CenterAt([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPoint);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(15)]
        ESRI.ArcGIS.Geometry.IEnvelope TrackRectangle();
        /// <summary>
        /// Omitted Optional object parameters reach COM as VARIANTs holding Type.Missing, so the
        /// callee sees "not supplied" rather than null. ZOrder defaults to 0.
        /// </summary>
        [DispId(0x10)]
        void AddElement([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement pElement, [In, MarshalAs(UnmanagedType.Struct), Optional] object Geometry, [In, MarshalAs(UnmanagedType.Struct), Optional] object Symbology, [In, MarshalAs(UnmanagedType.Struct), Optional] object Name, [In] int ZOrder = 0);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x11)]
        IElement LocateFrontElement([In] double pageX, [In] double pageY, [In] double Tolerance = 0.0);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x12)]
        IElement FindElementByName([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int Occurence = 1);
        /// <summary>
        /// The file name travels as a BSTR; the password is an optional VARIANT, sent as missing
        /// when it is left out.
        /// </summary>
        [DispId(0x13)]
        void LoadMxFile([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.Struct), Optional] object password);
        [DispId(20)]
        bool OleDropEnabled { [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }
        [DispId(0x15)]
        bool CheckMxFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(0x16)]
        void ZoomToWholePage();
        /// <summary>
        /// C# exposes this as an indexer taking Overlap, while COM clients see a property named
        /// PrinterPageCount; FNonBrowsable hides it from object browsers.
        /// </summary>
        [IndexerName("PrinterPageCount")]
        [DispId(0x17)]
        short this[[In] double Overlap = 0.0] { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        /// <summary>
        /// The phase defaults to esriViewAll, and the two VARIANT arguments are sent as missing
        /// when omitted.
        /// </summary>
        [DispId(0x18)]
        void Refresh([In, Optional, DefaultParameterValue(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewAll)] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.Struct), Optional] object layerOrElement, [In, MarshalAs(UnmanagedType.Struct), Optional] object envelope);
        /// <summary>
        /// X and Y are in/out, so the caller's variables are overwritten with the values the
        /// control returns; ToPagePoint takes the opposite direction, from two ints to a point.
        /// </summary>
        [DispId(0x19)]
        void FromPagePoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pt, [In, Out] ref int X, [In, Out] ref int Y);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x1a)]
        ESRI.ArcGIS.Geometry.IPoint ToPagePoint([In] int X, [In] int Y);
        /// <summary>
        /// Any VARIANT-compatible value can be stored; it is marshaled as a VARIANT in both
        /// directions.
        /// </summary>
        [DispId(0x1b)]
        object CustomProperty { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x1c)]
        void SuppressResizeDrawing([In] bool suppressResize, [In] int resizeHWnd = 0);
        [DispId(0x1d)]
        string DocumentFilename { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Returned as a raw IDispatch, so members of the result are reached only by late binding
        /// unless it is cast to a known interface.
        /// </summary>
        [DispId(30)]
        object Object { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x1f)]
        int KeyIntercept { get; [param: In] set; }
    }
}
