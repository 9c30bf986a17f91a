/*
 * Declares the managed binding to a dual COM interface for a page-layout control, so .NET code can
 * call a native control object through its vtable or through IDispatch. Nothing managed implements
 * it: the runtime forwards each call to the COM object, marshals interfaces as interface pointers,
 * strings as BSTRs and object parameters as VARIANTs. The members cover the stock control
 * properties, the layout, extent, printer and cancel-tracker objects it holds, and operations to
 * navigate, print, add or find elements and convert coordinates.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls {
    /// <summary>
    /// With ComImport and this Guid the runtime binds to an existing COM interface instead of
    /// generating one. Because the interface is dual, managed calls go through vtable slots taken
    /// from the declaration order, so reordering, inserting or removing members sends calls to the
    /// wrong native method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("93840439-2BA9-4DFE-A431-9A13B02BDE9E")]
    [ComImport]
    public interface IPageLayoutControl {
        /// <summary>
        /// Negative DispIds are the standard OLE identifiers for stock control properties, which
        /// the container relies on; the DispId on each accessor must match the one on its property.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("esriSystem.OLE_COLOR")]
        int BackColor {
            // FBindable plus FRequestEdit marks the property as one that raises change
            // notifications and asks the container for permission before a change, as in the other
            // stock properties.
            [DispId(-501)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_COLOR")]
            get;
            [DispId(-501)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("esriSystem.OLE_COLOR")]
            set;
        }

        [DispId(-504)]
        esriControlsBorderStyle BorderStyle {
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [DispId(-504)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(-504)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(-514)]
        bool Enabled {
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(-520)]
        esriControlsAppearance Appearance {
            [DispId(-520)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(-520)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(-521)]
        esriControlsMousePointer MousePointer {
            [DispId(-521)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [DispId(-521)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(-522)]
        [ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp MouseIcon {
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [DispId(-522)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IPictureDisp")]
            get;
            [DispId(-522)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IPictureDisp")]
            set;
        }

        /// <summary>
        /// Read-only: there is no setter, so the native window handle can only be read, as a 32-bit
        /// int.
        /// </summary>
        [DispId(-515)]
        int hWnd {
            [DispId(-515)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// Set and get pass the tool as a COM interface pointer; the property carries no rule on
        /// null.
        /// </summary>
        [DispId(2)]
        ESRI.ArcGIS.SystemUI.ITool CurrentTool {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(3)]
        ESRI.ArcGIS.Carto.IPageLayout PageLayout {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// ActiveView, Page and GraphicsContainer have getters only, so callers reach these objects
        /// through this control but cannot replace them here.
        /// </summary>
        [DispId(4)]
        ESRI.ArcGIS.Carto.IActiveView ActiveView {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Extent and FullExtent both accept and return envelope objects by interface, so changing
        /// one means assigning a whole envelope.
        /// </summary>
        [DispId(6)]
        ESRI.ArcGIS.Geometry.IEnvelope Extent {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(7)]
        ESRI.ArcGIS.Geometry.IEnvelope FullExtent {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(8)]
        ESRI.ArcGIS.Carto.IPage Page {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(9)]
        ESRI.ArcGIS.Carto.IGraphicsContainer GraphicsContainer {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The C# compiler fills in omitted arguments at the call site: StartPage 1, EndPage 0 and
        /// Overlap 0.0 when the caller passes none.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintPageLayout([In] short StartPage = 1, [In] short EndPage = 0, [In] double Overlap = 0.0);

        [DispId(11)]
        ESRI.ArcGIS.Output.IPrinter Printer {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Both accessors pass the cancel tracker as an interface pointer.
        /// </summary>
        [DispId(12)]
        ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Pan();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CenterAt([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPoint);

        /// <summary>
        /// Takes no arguments and hands back an envelope from the native side.
        /// </summary>
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geometry.IEnvelope TrackRectangle();

        /// <summary>
        /// Geometry, Symbology and Name are VARIANTs; when one is omitted, C# passes Type.Missing,
        /// which reaches COM as a missing-argument VARIANT. ZOrder defaults to 0.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddElement([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement pElement, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Geometry, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Symbology, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Name, [In] int ZOrder = 0);

        /// <summary>
        /// pageX and pageY are doubles, unlike the integer X and Y used by FromPagePoint and
        /// ToPagePoint; Tolerance defaults to 0.0 if omitted.
        /// </summary>
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Carto.IElement LocateFrontElement([In] double pageX, [In] double pageY, [In] double Tolerance = 0.0);

        /// <summary>
        /// Name travels as a BSTR and Occurence defaults to 1, so a call with only a name asks for
        /// occurrence 1.
        /// </summary>
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Carto.IElement FindElementByName([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] int Occurence = 1);

        /// <summary>
        /// password is an optional VARIANT, so it may be left out and reaches the native side as a
        /// missing argument.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadMxFile([In] [MarshalAs(UnmanagedType.BStr)] string fileName, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object password);

        [DispId(20)]
        bool OleDropEnabled {
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [DispId(20)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [DispId(20)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Takes the same BSTR file name as LoadMxFile and returns a bool.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckMxFile([In] [MarshalAs(UnmanagedType.BStr)] string fileName);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomToWholePage();

        /// <summary>
        /// COM defines this as a parameterized property; C# exposes it as an indexer whose member
        /// name is PrinterPageCount, so callers write control[overlap] or control[] for the 0.0
        /// default. FNonBrowsable hides it from object browsers only.
        /// </summary>
        [DispId(23)]
        [IndexerName("PrinterPageCount")]
        short this[[In] double Overlap = 0.0] {
            [DispId(23)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// When phase is omitted, DefaultParameterValue makes it esriViewAll; omitted
        /// layerOrElement and envelope VARIANTs arrive as missing arguments.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] [Optional] [DefaultParameterValue(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewAll)] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object layerOrElement, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object envelope);

        /// <summary>
        /// X and Y are in/out refs: the caller's variables are passed in and overwritten with the
        /// values the native method writes back. ToPagePoint is the opposite pair, taking the
        /// integer X and Y and returning a new point.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromPagePoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pt, [In] [Out] ref int X, [In] [Out] ref int Y);

        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geometry.IPoint ToPagePoint([In] int X, [In] int Y);
    }
}
