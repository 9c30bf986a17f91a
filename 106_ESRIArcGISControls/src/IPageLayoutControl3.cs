/*
 * Declares the managed view of a COM page layout control interface, so .NET code can call a native
 * control through the interface identified by the GUID below. Every member is marked new,
 * redeclaring what IPageLayoutControl2 already declares. Interop does not inherit vtable slots
 * from a base interface, so the full member list is repeated here. The runtime maps members to
 * vtable slots in the order they are declared, so reordering, inserting or removing a member would
 * send calls to the wrong native function.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
    using ESRI.ArcGIS;

	/// <summary>
	/// ComImport with this Guid makes a cast of a native object to this interface query the object
	/// for that exact interface ID, and the cast fails if the object does not expose it. The dual
	/// and dispatchable flags mean callers can reach the members both through the vtable and by
	/// DispId through IDispatch.
	/// </summary>
	[ComImport]
	[Guid("1D43BCA8-B047-4BC1-AE70-4E3DEF437643")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual|System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]	public interface IPageLayoutControl3 : IPageLayoutControl2
	{
		/// <summary>
		/// The negative DispIds on this and the next few members are the OLE stock property
		/// identifiers, so containers recognise them as standard control properties. BackColor
		/// travels as an int carrying an OLE_COLOR value. FRequestEdit and FBindable mark it as a
		/// bindable property that asks before a change and notifies after it.
		/// </summary>
		[ComAliasName("esriSystem.OLE_COLOR")] [DispId(-501)]	new int BackColor {[DispId(-501)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] [return: ComAliasName("esriSystem.OLE_COLOR")] get; [DispId(-501)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] [param: In, ComAliasName("esriSystem.OLE_COLOR")] set; }
		[DispId(-504)]  new esriControlsBorderStyle BorderStyle { [DispId(-504)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] get; [DispId(-504)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] [param: In] set; }
		[DispId(-514)]	new bool Enabled {[DispId(-514)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] get; [DispId(-514)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] [param: In] set; }
		[DispId(-520)]  new esriControlsAppearance Appearance { [DispId(-520)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] get; [DispId(-520)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] [param: In] set; }
		[DispId(-521)]  new esriControlsMousePointer MousePointer { [DispId(-521)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] get; [DispId(-521)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] [param: In] set; }
		[DispId(-522)] [ComAliasName("stdole.IPictureDisp")]	new stdole.IPictureDisp MouseIcon {[DispId(-522)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] get; [DispId(-522)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] set; }
		/// <summary>
		/// Read-only, and the window handle comes back as a 32-bit int rather than IntPtr.
		/// </summary>
		[DispId(-515)]  new int hWnd {[DispId(-515)] get; }
		[DispId(-552)]	new void AboutBox();
		[DispId(2)]	new ESRI.ArcGIS.SystemUI.ITool CurrentTool {[DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(3)]	new ESRI.ArcGIS.Carto.IPageLayout PageLayout {[DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(4)]	new ESRI.ArcGIS.Carto.IActiveView ActiveView {[DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(6)]	new ESRI.ArcGIS.Geometry.IEnvelope Extent {[DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(6)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(7)]	new ESRI.ArcGIS.Geometry.IEnvelope FullExtent {[DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(7)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(8)]	new ESRI.ArcGIS.Carto.IPage Page {[DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(9)]	new ESRI.ArcGIS.Carto.IGraphicsContainer GraphicsContainer {[DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// The C# compiler inserts the defaults at the call site, so PrintPageLayout() sends 1, 0
		/// and 0.0 to the control.
		/// </summary>
		[DispId(10)]	new void PrintPageLayout([In]short StartPage = 1, [In]short EndPage = 0, [In]double Overlap = 0d);
		[DispId(11)]	new ESRI.ArcGIS.Output.IPrinter Printer {[DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(11)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(12)]	new ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel {[DispId(12)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(12)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(13)]	new void Pan();
		[DispId(14)]	new void CenterAt([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPoint);
		[return:MarshalAs(UnmanagedType.Interface)] [DispId(15)]	new ESRI.ArcGIS.Geometry.IEnvelope TrackRectangle();
		/// <summary>
		/// The optional object parameters are marshalled as VARIANTs. When a C# caller omits one,
		/// the compiler passes Type.Missing, which arrives as a missing-argument VARIANT and not as
		/// null.
		/// </summary>
		[DispId(16)]	new void AddElement([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement pElement, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Geometry, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Symbology, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Name, [In]int ZOrder = 0);
		[return:MarshalAs(UnmanagedType.Interface)] [DispId(17)]	new ESRI.ArcGIS.Carto.IElement LocateFrontElement([In]double pageX, [In]double pageY, [In]double Tolerance = 0d);
		/// <summary>
		/// Occurence keeps its spelling as declared and defaults to 1 when omitted.
		/// </summary>
		[return:MarshalAs(UnmanagedType.Interface)] [DispId(18)]	new ESRI.ArcGIS.Carto.IElement FindElementByName([In][MarshalAs(UnmanagedType.BStr)] string Name, [In]int Occurence = 1);
		[DispId(19)]	new void LoadMxFile([In][MarshalAs(UnmanagedType.BStr)] string fileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object password);
		[DispId(20)]	new bool OleDropEnabled {[DispId(20)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] get; [DispId(20)] [TypeLibFunc((short) (TypeLibFuncFlags.FRequestEdit|TypeLibFuncFlags.FBindable))] [param: In] set; }
		[DispId(21)]	new bool CheckMxFile([In][MarshalAs(UnmanagedType.BStr)] string fileName);
		[DispId(22)]	new void ZoomToWholePage();
		/// <summary>
		/// IndexerName exposes this indexer to other languages as a property called
		/// PrinterPageCount, while C# reads it as control[overlap]. It has only a getter, and
		/// FNonBrowsable hides it from property browsers.
		/// </summary>
		[IndexerName("PrinterPageCount")] [DispId(23)]	new short this[[In]double Overlap = 0d] {[DispId(23)] [TypeLibFunc((short) TypeLibFuncFlags.FNonBrowsable)] get; }
		/// <summary>
		/// DefaultParameterValue supplies esriViewAll when phase is omitted, and the two object
		/// parameters are VARIANTs that become Type.Missing when left out.
		/// </summary>
		[DispId(24)]	new void Refresh([In][Optional][DefaultParameterValue(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewAll)] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In][Optional][MarshalAs(UnmanagedType.Struct)] object layerOrElement, [In][Optional][MarshalAs(UnmanagedType.Struct)] object envelope);
		/// <summary>
		/// X and Y are passed by reference in both directions, so the caller must supply
		/// initialised int variables and reads the results back from them. ToPagePoint on the next
		/// line takes the same kind of int pair and returns a new IPoint instead.
		/// </summary>
		[DispId(25)]	new void FromPagePoint([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pt, [In, Out] ref int X, [In, Out] ref int Y);
		[return:MarshalAs(UnmanagedType.Interface)] [DispId(26)]	new ESRI.ArcGIS.Geometry.IPoint ToPagePoint([In]int X, [In]int Y);
		/// <summary>
		/// CustomProperty is an arbitrary VARIANT slot, so any value the COM marshaller can turn
		/// into a VARIANT can be stored and read back as object.
		/// </summary>
		[DispId(27)]	new object CustomProperty {[DispId(27)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(27)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
		[DispId(28)]	new void SuppressResizeDrawing([In]bool suppressResize, [In]int resizeHWnd = 0);
		[DispId(29)]	new string DocumentFilename {[DispId(29)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(29)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// Object hands back the control's IDispatch, so the result is suited to late-bound calls
		/// and not to a typed cast.
		/// </summary>
		[DispId(30)]	new object Object {[DispId(30)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		/// <summary>
		/// These last three properties are also redeclared with new and must stay last, in this
		/// order, to keep their vtable positions.
		/// </summary>
		[DispId(31)]	new int KeyIntercept {[DispId(31)] get; [DispId(31)] [param: In] set; }
		[DispId(32)]	new bool AutoMouseWheel {[DispId(32)] get; [DispId(32)] [param: In] set; }
		[DispId(33)]	new bool AutoKeyboardScrolling {[DispId(33)] get; [DispId(33)] [param: In] set; }
	}
}
