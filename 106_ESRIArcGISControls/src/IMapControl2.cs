/*
 * Declares the managed view of a COM dual interface for a map control, so .NET code can use an
 * unmanaged control through the runtime's COM interop layer. No member has a managed body. Calls
 * are bound by DISPID and by position in the interface, and the runtime marshals arguments to and
 * from COM types such as BSTR, VARIANT and interface pointers. The members cover stock control
 * properties, map and view state (extent, scale, rotation, spatial reference, current tool), layer
 * editing, and drawing, flashing and tracking calls that take or return geometries. Optional
 * parameters let callers leave out trailing VARIANT or default-valued arguments.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.Versioning;
using System;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The Guid is the interface ID COM uses to find this interface on the underlying object. FDual
	/// with FDispatchable means it can be called both through its vtable and through IDispatch by
	/// DISPID. Because it is ComImport and dual, the runtime calls members by vtable slot in
	/// declaration order, so adding, removing or reordering members would send calls to the wrong
	/// native entry.
	/// </summary>
	[Guid("423DBCA0-B7E6-11D5-A9DE-00104BB6FC1C")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IMapControl2
	{
		/// <summary>
		/// Negative DISPIDs such as this one fall in the range OLE reserves for standard control
		/// properties and methods. This one is get-only and returns the control's window handle as
		/// an int.
		/// </summary>
		[DispId(-515)]
		int hWnd
		{
			// InternalCall marks the accessor as having no managed body, so the runtime forwards
			// the call to the COM object.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-515)]
			get;
		}

		/// <summary>
		/// ComAliasName records that this plain int holds an OLE_COLOR value. Callers must pass and
		/// read that encoding rather than a managed Color, for example by converting with
		/// ColorTranslator.ToOle and FromOle.
		/// </summary>
		[DispId(-501)]
		[ComAliasName("esriSystem.OLE_COLOR")]
		int BackColor
		{
			// FBindable with FRequestEdit declares that the property takes part in OLE
			// property-change notification: a pending change may be asked about before it happens,
			// and a change is announced after it.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-501)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: ComAliasName("esriSystem.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-501)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: ComAliasName("esriSystem.OLE_COLOR")]
			set;
		}

		[DispId(-521)]
		esriControlsMousePointer MousePointer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-521)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-521)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// The picture crosses as a COM interface pointer in both directions; the setter's In marks
		/// it as passed to the control only.
		/// </summary>
		[DispId(-522)]
		[ComAliasName("stdole.IPictureDisp")]
		stdole.IPictureDisp MouseIcon
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-522)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IPictureDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-522)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IPictureDisp")]
			set;
		}

		[DispId(-504)]
		esriControlsBorderStyle BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-504)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-504)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[DispId(-514)]
		bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-514)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-514)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[DispId(-520)]
		esriControlsAppearance Appearance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-520)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-520)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// Stock method on the reserved About-box DISPID; it takes no arguments and returns
		/// nothing.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AboutBox();

		[DispId(1)]
		ESRI.ArcGIS.Carto.IMap Map
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Get-only, unlike Map, so assigning it from C# does not compile.
		/// </summary>
		[DispId(2)]
		ESRI.ArcGIS.Carto.IActiveView ActiveView
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(3)]
		int LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
		}

		/// <summary>
		/// IndexerName publishes this indexer under Layer instead of the default Item. C# callers
		/// still write control[i]. No range is declared for the int index, so keeping it below
		/// LayerCount is up to the caller.
		/// </summary>
		[IndexerName("Layer")]
		[DispId(4)]
		ESRI.ArcGIS.Carto.ILayer this[[In] int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(5)]
		ESRI.ArcGIS.Geometry.IEnvelope Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(6)]
		ESRI.ArcGIS.Geometry.IEnvelope FullExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(7)]
		bool ShowScrollbars
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// Set-only: C# cannot read it back, so code that needs the region later must keep its own
		/// reference.
		/// </summary>
		[DispId(8)]
		ESRI.ArcGIS.Geometry.IGeometry VisibleRegion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(9)]
		ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(10)]
		double ReferenceScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[DispId(13)]
		double MapScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[DispId(14)]
		ESRI.ArcGIS.SystemUI.ITool CurrentTool
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(14)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(14)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Omitting toIndex passes 0. The layer is passed as an interface pointer, not a managed
		/// copy of its data.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLayer([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [In] int toIndex = 0);

		/// <summary>
		/// The path is marshaled as a BSTR; toIndex falls back to 0, as in AddLayer.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddLayerFromFile([In][MarshalAs(UnmanagedType.BStr)] string lyrPath, [In] int toIndex = 0);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearLayers();

		/// <summary>
		/// The index is a plain int with no declared range, like the other layer-position arguments
		/// here.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteLayer([In] int index);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MoveLayerTo([In] int fromIndex, [In] int toIndex);

		/// <summary>
		/// The two trailing object parameters are Optional and marshaled as VARIANTs
		/// (UnmanagedType.Struct), so callers may omit them or pass whatever value type the control
		/// accepts in that VARIANT.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadMxFile([In][MarshalAs(UnmanagedType.BStr)] string mxPath, [In][Optional][MarshalAs(UnmanagedType.Struct)] object mapNameOrIndex, [In][Optional][MarshalAs(UnmanagedType.Struct)] object password);

		/// <summary>
		/// With no arguments, phase becomes 65535 cast to esriViewDrawPhase, taken from
		/// DefaultParameterValue. layerOrElement and envelope are optional VARIANTs.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh([In][Optional][DefaultParameterValue((ESRI.ArcGIS.Carto.esriViewDrawPhase)65535)] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In][Optional][MarshalAs(UnmanagedType.Struct)] object layerOrElement, [In][Optional][MarshalAs(UnmanagedType.Struct)] object envelope);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Pan();

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CenterAt([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPoint);

		/// <summary>
		/// The four Track methods return their shape as an interface pointer. This one is typed as
		/// IEnvelope, while the other three return the general IGeometry, which callers cast to a
		/// more specific geometry.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IEnvelope TrackRectangle();

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IGeometry TrackPolygon();

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IGeometry TrackLine();

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IGeometry TrackCircle();

		/// <summary>
		/// symbol is an optional by-ref VARIANT. On a ComImport interface, C# lets callers omit it
		/// or pass a value without the ref keyword, in which case any value written back goes to a
		/// temporary and is lost.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawShape([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object symbol);

		/// <summary>
		/// Omitted nFlashes and flashInterval become 3 and 300 through DefaultParameterValue.
		/// Unlike DrawShape's, symbol here is an optional by-value VARIANT.
		/// </summary>
		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FlashShape([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pShape, [In][Optional][DefaultParameterValue(3)] int nFlashes, [In][Optional][DefaultParameterValue(300)] int flashInterval, [In][Optional][MarshalAs(UnmanagedType.Struct)] object symbol);

		/// <summary>
		/// X and Y are In/Out refs and the method returns void, so the converted integer
		/// coordinates come back only through them. For example, after int x = 0, y = 0;
		/// FromMapPoint(p, ref x, ref y), the results are in x and y.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FromMapPoint([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pt, [In][Out] ref int X, [In][Out] ref int Y);

		/// <summary>
		/// The reverse of FromMapPoint: integer X and Y go in by value, and the point comes back as
		/// the return value.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IPoint ToMapPoint([In] int X, [In] int Y);

		/// <summary>
		/// Path and fileName travel as two separate BSTRs.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddShapeFile([In][MarshalAs(UnmanagedType.BStr)] string Path, [In][MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// As in DrawShape, the symbol is an optional by-ref VARIANT that C# callers may leave out.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawText([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In][MarshalAs(UnmanagedType.BStr)] string text, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object pSymbol);

		/// <summary>
		/// bool here carries no MarshalAs, so it uses the COM-interface default, a VARIANT_BOOL;
		/// the same applies to the other bool properties.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckMxFile([In][MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// The result comes back as an IArray interface pointer. password is an optional VARIANT,
		/// as in LoadMxFile.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IArray ReadMxMaps([In][MarshalAs(UnmanagedType.BStr)] string fileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object password);

		[DispId(37)]
		bool OleDropEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(37)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(37)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[DispId(38)]
		double Rotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(38)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(38)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[DispId(39)]
		ESRI.ArcGIS.esriSystem.esriUnits MapUnits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(39)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(39)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// Read-write interface pointer; setting it replaces the object the control holds for this
		/// property.
		/// </summary>
		[DispId(40)]
		ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(40)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(40)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
