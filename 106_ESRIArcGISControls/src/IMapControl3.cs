/*
 * Declares a managed view of a dual COM interface for a map control, so .NET code can call the
 * control through its vtable or late-bound through IDispatch. The interface has no method bodies;
 * each member maps to a fixed DispId and marshalling rules, and the COM object does the work.
 * Members marked new redeclare members that IMapControl2 also declares, because a ComImport
 * interface builds its vtable from its own declared members in order. Declaration order therefore
 * fixes the slot layout, and it has to match the COM type exactly.
 */
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// Summary description for IMapControl3.
	/// </summary>
	[ComImport]
	[Guid("62C52249-8A87-4F7B-83F1-829064F5438E")]
	[TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
	public interface IMapControl3 : IMapControl2
	{
		#region Methods

		/// <summary>
		/// Slot order follows declaration order, so reordering, inserting or removing any member
		/// here shifts every early-bound call after it; -552 is the standard OLE dispatch id for an
		/// About box.
		/// </summary>
		[DispId(-552)] void AboutBox();

		#endregion

		#region Properties

		/// <summary>
		/// The getter and setter repeat the property's DispId so late-bound callers reach both
		/// accessors under one id, and Interface marshalling passes the map as a COM interface
		/// pointer.
		/// </summary>
		[DispId(1)]
		new IMap Map { [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[DispId(2)]
		new IActiveView ActiveView { [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get;  }

		[DispId(3)]
		new int LayerCount { [DispId(3)] get;  }

		/// <summary>
		/// IndexerName makes the indexer appear to COM as a property named Layer, so late-bound
		/// callers use Layer(index) while C# callers write control[index].
		/// </summary>
		[IndexerName("Layer")]
		[DispId(4)]
		new ILayer this[[In] int index] { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get;  }

		[DispId(5)]
		new IEnvelope Extent { [DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(5)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[DispId(6)]
		new IEnvelope FullExtent { [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(6)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		/// <summary>
		/// FBindable marks the property as data-bindable, and FRequestEdit means the control asks
		/// permission before a change; every accessor flagged this way follows that pattern, and
		/// negative ids are the OLE stock property ids.
		/// </summary>
		[DispId(-521)]
		new esriControlsMousePointer MousePointer { [DispId(-521)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] get; [DispId(-521)] [param: In] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] set; }

		[DispId(7)]
		new bool ShowScrollbars { [DispId(7)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] get; [DispId(7)] [param: In] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] set; }

		/// <summary>
		/// Only a setter is declared, so the visible region can be assigned but not read back
		/// through this interface.
		/// </summary>
		[DispId(8)]
		new IGeometry VisibleRegion { [DispId(8)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[DispId(9)]
		new ISpatialReference SpatialReference { [DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(9)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[DispId(10)]
		new double ReferenceScale { [DispId(10)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] get; [DispId(10)] [param: In] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] set; }

		[DispId(13)]
		new double MapScale { [DispId(13)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] get; [DispId(13)] [param: In] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] set; }

		[DispId(14)]
		new ITool CurrentTool { [DispId(14)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(14)] [param: In, MarshalAs(UnmanagedType.Interface)] set;  }

		/// <summary>
		/// OLE_COLOR travels as a plain int; ComAliasName only records the type library alias, so
		/// callers must pass an already packed color value.
		/// </summary>
		[DispId(-501)]
		[ComAliasName("esriSystem.OLE_COLOR")]
		new int BackColor { [DispId(-501)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))]
			[return: ComAliasName("esriSystem.OLE_COLOR")]
			get; [DispId(-501)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] [param: In, ComAliasName("esriSystem.OLE_COLOR")]
			set; }

		/// <summary>
		/// The window handle comes back as a 32-bit int rather than an IntPtr.
		/// </summary>
		[DispId(-515)]
		new int hWnd { [DispId(-515)] get;  }

		[DispId(-522)]
		[ComAliasName("stdole.IPictureDisp")]
		new stdole.IPictureDisp MouseIcon { [DispId(-522)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IPictureDisp")]
			get; [DispId(-522)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] [param: In, MarshalAs(UnmanagedType.Interface)] [param: ComAliasName("stdole.IPictureDisp")]
			set; }

		[DispId(-504)]
		new esriControlsBorderStyle BorderStyle { [DispId(-504)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] get; [DispId(-504)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] [param: In] set; }

		[DispId(-514)]
		new bool Enabled { [DispId(-514)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] get; [DispId(-514)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] [param: In] set; }

		[DispId(-520)]
		new esriControlsAppearance Appearance { [DispId(-520)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] get; [DispId(-520)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable|TypeLibFuncFlags.FRequestEdit))] [param: In] set; }

		#endregion

		#region Methods

		/// <summary>
		/// When toIndex is omitted, the default of 0 is used as the target position.
		/// </summary>
		[DispId(15)]
		void AddLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In] int toIndex = 0);

		[DispId(16)]
		void AddLayerFromFile([In, MarshalAs(UnmanagedType.BStr)] string lyrPath, [In] int toIndex = 0);

		[DispId(17)]
		void ClearLayers();

		[DispId(18)]
		void DeleteLayer([In] int index);

		[DispId(19)]
		void MoveLayerTo([In] int fromIndex, [In] int toIndex);

		/// <summary>
		/// Struct marshalling sends each optional object as a VARIANT, which lets a caller omit it
		/// or pass values of different types, such as a map name or an index.
		/// </summary>
		[DispId(20)]
		void LoadMxFile([In, MarshalAs(UnmanagedType.BStr)] string mxPath, [In, Optional, MarshalAs(UnmanagedType.Struct)] object mapNameOrIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);

		/// <summary>
		/// If phase is omitted, DefaultParameterValue supplies esriViewAll; layerOrElement and
		/// envelope are optional VARIANTs.
		/// </summary>
		[DispId(21)]
		new void Refresh([In, Optional, DefaultParameterValue(esriViewDrawPhase.esriViewAll)] esriViewDrawPhase phase, [In, Optional, MarshalAs(UnmanagedType.Struct)] object layerOrElement, [In, Optional, MarshalAs(UnmanagedType.Struct)] object envelope);
		
		[DispId(22)]
		new void Pan();

		[DispId(23)]
		void CenterAt([In, MarshalAs(UnmanagedType.Interface)] IPoint centerPoint);

		[DispId(24)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnvelope TrackRectangle();

		[DispId(25)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry TrackPolygon();

		[DispId(26)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry TrackLine();

		[DispId(27)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry TrackCircle();

		/// <summary>
		/// symbol is passed by ref, so whatever the control writes into the VARIANT is visible in
		/// the caller's variable afterwards.
		/// </summary>
		[DispId(28)]
		new void DrawShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object symbol);

		/// <summary>
		/// An omitted flash count becomes 3 and an omitted interval becomes 300, as set by
		/// DefaultParameterValue.
		/// </summary>
		[DispId(29)]
		new void FlashShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [In, Optional, DefaultParameterValue(3)] int nFlashes, [In, Optional, DefaultParameterValue(300)] int flashInterval, [In, Optional, MarshalAs(UnmanagedType.Struct)] object symbol);

		/// <summary>
		/// X and Y are in/out references: the converted position is written into the caller's
		/// variables instead of being returned.
		/// </summary>
		[DispId(30)]
		new void FromMapPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint pt, [In, Out] ref int X, [In, Out] ref int Y);

		/// <summary>
		/// Unlike FromMapPoint, this direction hands its result back as a returned IPoint
		/// interface.
		/// </summary>
		[DispId(31)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPoint ToMapPoint([In] int X, [In] int Y);

		[DispId(32)]
		void AddShapeFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.BStr)] string fileName);

		[DispId(33)]
		void DrawText([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pSymbol);

		[DispId(34)]
		bool CheckMxFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

		[DispId(35)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IArray ReadMxMaps([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);

		#endregion

		#region Properties

		/// <summary>
		/// Properties and methods interleave in slot order, so moving this group next to the
		/// earlier properties would shift the slots of every member after it.
		/// </summary>
		[DispId(37)]
		new bool OleDropEnabled { [DispId(37)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))] get; [DispId(37)] [param: In] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))] set; }

		[DispId(38)]
		new double Rotation { [DispId(38)] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))] get; [DispId(38)] [param: In] [TypeLibFunc((short) (TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))] set; }

		[DispId(39)]
		new esriUnits MapUnits { [DispId(39)] [TypeLibFunc((short)(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))] get; [DispId(39)] [param: In] [TypeLibFunc((short)(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit))] set; }

		[DispId(40)]
		new ITrackCancel TrackCancel { [DispId(40)][return: MarshalAs(UnmanagedType.Interface)]get; [DispId(40)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[DispId(41)]
		new object CustomProperty { [DispId(41)][return: MarshalAs(UnmanagedType.Struct)] get; [DispId(41)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

		/// <summary>
		/// resizeHWnd takes 0 when the caller leaves it out.
		/// </summary>
		[DispId(42)]
		void SuppressResizeDrawing([In] bool suppressResize, [In] int resizeHWnd = 0);
		
		[DispId(43)]
		new string DocumentFilename { [DispId(43)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(43)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(44)]
		new string DocumentMap { [DispId(44)][return: MarshalAs(UnmanagedType.BStr)]get; [DispId(44)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// IDispatch marshalling returns the object as a late-bindable dispatch pointer, and only a
		/// getter is declared.
		/// </summary>
		[DispId(45)]
		new object Object { [DispId(45)][return: MarshalAs(UnmanagedType.IDispatch)]get; }

		/// <summary>
		/// Unlike most properties above, these accessors carry no TypeLibFunc flags, so they are
		/// not marked bindable or request-edit.
		/// </summary>
		[DispId(46)]
		bool ShowMapTips { [DispId(46)]get; [DispId(46)] [param: In] set; }

		[DispId(47)]
		esriTipStyle TipStyle { [DispId(47)]get; [DispId(47)] [param: In] set; }

		[DispId(48)]
		int TipDelay { [DispId(48)]get; [DispId(48)] [param: In] set; }

		[DispId(49)]
		int KeyIntercept { [DispId(49)]get; [DispId(49)] [param: In] set; }

		#endregion
	}
}
