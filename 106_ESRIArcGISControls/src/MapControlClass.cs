/*
 * Wraps a map display component that lives in unmanaged COM code so managed callers can use it.
 * Because the class is marked ComImport, constructing it asks COM for the object registered under
 * the Guid attribute. Every member is an extern InternalCall stub with no managed body, and the
 * runtime forwards each call to that COM object. The class declares no fields, so layers, extent,
 * scales, tools and document settings are all held by the COM object rather than here. Public
 * virtual members answer calls made on the class itself and on interfaces they implicitly satisfy,
 * while explicitly implemented members are reached only through a cast to IMapControl2,
 * IMapControl3, IMapControl4 or the other listed interfaces. The connection-point members near the
 * end let event sinks find the event interfaces named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The Guid is the class identifier the runtime uses to create the COM object when this wrapper
	/// is instantiated, so changing it binds the wrapper to a different registration or to none.
	/// ClassInterfaceType.None asks for no generated class interface, leaving only the listed
	/// interfaces. The ComSourceInterfaces string lists the event source interfaces by fully
	/// qualified name, separated by a null character and ended by two, so an added interface must
	/// keep that separator format or it will not be recognised.
	/// </summary>
	[Guid("C552EA94-6FBB-11D5-A9C1-00104BB6FC1C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("ESRI.ArcGIS.Controls.IMapControlEvents2\0ESRI.ArcGIS.Controls.ITOCBuddyEvents\0\0")]
	[ComImport]
	public class MapControlClass : IMapControlDefault, MapControl, IMapControlEvents2_Event, ITOCBuddy, IMapControl2, IMapControl3, IMapControl4, IToolbarBuddy, ESRI.ArcGIS.Carto.IMxdContents, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.Geodatabase.IPersistStreamInit, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ITOCBuddyEvents_Event
	{
		//
		// IMapControlDefault Interface
		//

		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();

		/// <summary>
		/// The layer crosses as a COM interface pointer, and a null reference goes across as a null
		/// pointer without any check here. toIndex defaults to 0 when omitted, so AddLayer(layer)
		/// sends (layer, 0). Where the layer lands and how an out-of-range index is handled are
		/// decided by the COM object. The DispId fixes the identifier used for late-bound IDispatch
		/// calls, and late-bound clients would stop finding the member if it changed.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AddLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [In] int toIndex = 0);

		/// <summary>
		/// The path is marshalled as a BSTR, and a null string becomes a null BSTR rather than an
		/// empty one. As with AddLayer, an omitted toIndex is sent as 0, so AddLayerFromFile(path)
		/// equals AddLayerFromFile(path, 0).
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AddLayerFromFile([In, MarshalAs(UnmanagedType.BStr)] string lyrPath, [In] int toIndex = 0);

		/// <summary>
		/// Takes and returns nothing. Whatever it clears is held by the COM object, because this
		/// wrapper keeps no layer list of its own that could fall out of step.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ClearLayers();

		/// <summary>
		/// The index is a plain int passed by value. This stub does no range check, so a negative
		/// or too-large value reaches the COM object unchanged, and the outcome is whatever that
		/// object does with it.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void DeleteLayer([In] int index);

		/// <summary>
		/// Both positions are passed by value, in from-then-to order. No check is made here that
		/// they differ or lie within range, so swapping the arguments silently asks for the
		/// opposite move.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void MoveLayerTo([In] int fromIndex, [In] int toIndex);

		/// <summary>
		/// Both optional parameters are VARIANTs (UnmanagedType.Struct on object), so the caller
		/// chooses the runtime type of each value. When a C# caller omits one, the compiler
		/// supplies Type.Missing, which the interop layer marks as an absent argument rather than a
		/// null one. Passing null instead sends an empty VARIANT, which is a different value to the
		/// COM object.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void LoadMxFile([In, MarshalAs(UnmanagedType.BStr)] string mxPath, [In, Optional, MarshalAs(UnmanagedType.Struct)] object mapNameOrIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);

		/// <summary>
		/// The phase default is the raw number 65535 cast to the enum. A cast like this need not
		/// match any named member of esriViewDrawPhase, so a bare Refresh() sends phase 65535
		/// together with two Type.Missing VARIANTs for layerOrElement and envelope. Supplying only
		/// phase still leaves both VARIANTs missing.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In, Optional, DefaultParameterValue((ESRI.ArcGIS.Carto.esriViewDrawPhase)65535)] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In, Optional, MarshalAs(UnmanagedType.Struct)] object layerOrElement, [In, Optional, MarshalAs(UnmanagedType.Struct)] object envelope);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Pan();

		/// <summary>
		/// The point is handed over as an interface pointer. A null point is passed through as a
		/// null pointer, and nothing in this stub rejects it first.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void CenterAt([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPoint);

		/// <summary>
		/// The tracking members take no input and return their result only through the interface
		/// pointer the COM object hands back. The runtime wraps that pointer in a managed
		/// reference, and a null pointer comes back as null, so callers should test the result
		/// before using it.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope TrackRectangle();

		/// <summary>
		/// Returns the general IGeometry interface rather than a polygon-specific one, so callers
		/// that need polygon members must cast or query for them.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry TrackPolygon();

		/// <summary>
		/// Returns IGeometry like TrackPolygon, and a null pointer from the COM side is returned as
		/// null.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry TrackLine();

		/// <summary>
		/// Same shape as the other tracking calls: no arguments, one IGeometry result that may be
		/// null.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry TrackCircle();

		/// <summary>
		/// The symbol is passed by reference as a VARIANT, so callers must supply a variable, and
		/// the COM object may write a value back into it. A caller with no symbol can pass a
		/// variable set to Type.Missing, which marshals as an absent argument. The geometry itself
		/// travels as an ordinary interface pointer.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void DrawShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object symbol);

		/// <summary>
		/// The defaults are recorded with DefaultParameterValue, so FlashShape(shape) sends (shape,
		/// 3, 300, Type.Missing). Overriding only nFlashes, as in FlashShape(shape, 5), still sends
		/// 300 for flashInterval. The unit of the interval is not stated in this code.
		/// </summary>
		[DispId(29)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void FlashShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pShape, [In, Optional, DefaultParameterValue(3)] int nFlashes, [In, Optional, DefaultParameterValue(300)] int flashInterval, [In, Optional, MarshalAs(UnmanagedType.Struct)] object symbol);

		/// <summary>
		/// Results come back through the two ref ints rather than a return value. [In, Out] means
		/// the caller's starting values are also marshalled to the COM object and then overwritten
		/// with whatever it writes, so callers must pass initialised variables.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void FromMapPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pt, [In, Out] ref int X, [In, Out] ref int Y);

		/// <summary>
		/// Takes two ints by value, the same pair that FromMapPoint writes out, and returns a new
		/// interface reference. The caller's variables are never modified here.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IPoint ToMapPoint([In] int X, [In] int Y);

		/// <summary>
		/// The folder and the file name cross as two separate BSTRs. The stub does not join them,
		/// so any separator between the two is the COM object's concern.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AddShapeFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// As in DrawShape, the symbol is a by-reference VARIANT: a variable must be supplied
		/// (Type.Missing when none is wanted), and the COM object may write into it. The text
		/// crosses as a BSTR.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void DrawText([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pSymbol);

		/// <summary>
		/// Takes only a file name and returns a bool. Unlike LoadMxFile and ReadMxMaps, it has no
		/// password argument.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool CheckMxFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// Returns the COM array interface, whose contents are read through IArray itself. The
		/// password is an optional VARIANT and arrives as Type.Missing when omitted.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray ReadMxMaps([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);

		/// <summary>
		/// resizeHWnd defaults to 0, so SuppressResizeDrawing(true) sends (true, 0). The window
		/// value is a plain int passed by value without checks.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SuppressResizeDrawing([In] bool suppressResize, [In] int resizeHWnd = 0);

		/// <summary>
		/// Unlike the members above, this has no DispId and no PreserveSig flag. It returns the
		/// active view interface, which may be null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.IActiveView GetActiveView();

		/// <summary>
		/// Takes a basic map interface and returns its result as a double. A null argument is
		/// passed as a null pointer without a check here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetScale([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IBasicMap pBasicMap);

		//
		// IMapControl2 Interface
		//

		extern int IMapControl2.hWnd
		{
			// Read-only. Because it is implemented explicitly, it can only be reached through an
			// IMapControl2 reference, for example ((IMapControl2)control).hWnd, and not through a
			// MapControlClass variable.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This view types BackColor as uint, while IMapControl2, IMapControl3 and IMapControl4
		/// type it as int with the OLE_COLOR alias. Moving a value between views therefore needs a
		/// cast. For example, the uint 4278190080 becomes -16777216 under an unchecked cast to int,
		/// and the same bits go back to the original uint.
		/// </summary>
		[DispId(-501)]
		extern uint IMapControlDefault.BackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Exposes the layer lookup as an explicit get_Layer method on IMapControlDefault. The
		/// numbered interfaces instead offer an indexer, so the same int index is written as
		/// get_Layer(i) on one view and [i] on the others.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Carto.ILayer IMapControlDefault.get_Layer([In] int index);

		/// <summary>
		/// ComAliasName only records the OLE_COLOR name for type-library tools. The CLR type
		/// remains int, so ordinary int arithmetic and casting rules apply to the value.
		/// </summary>
		[ComAliasName("esriSystem.OLE_COLOR")]
		extern int IMapControl2.BackColor
		{
			// The TypeLibFunc flags are type-library metadata marking the property as bindable and
			// as one that requests permission before an edit. They add no managed behaviour to the
			// accessor.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: ComAliasName("esriSystem.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: ComAliasName("esriSystem.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// The enum is passed as its underlying integer. A value made by casting an arbitrary int
		/// to esriControlsMousePointer is not rejected here and reaches the COM object as is.
		/// </summary>
		extern esriControlsMousePointer IMapControl2.MousePointer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// The picture travels as the stdole IPictureDisp interface pointer in both directions, and
		/// a null picture is passed as a null pointer.
		/// </summary>
		[ComAliasName("stdole.IPictureDisp")]
		extern stdole.IPictureDisp IMapControl2.MouseIcon
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IPictureDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IPictureDisp")]
			set;
		}

		/// <summary>
		/// BorderStyle and Appearance, like MousePointer, exchange enum values as their underlying
		/// integers without validation in the wrapper. Enabled carries a bool the same way.
		/// </summary>
		extern esriControlsBorderStyle IMapControl2.BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern bool IMapControl2.Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern esriControlsAppearance IMapControl2.Appearance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		/// <summary>
		/// A separate explicit stub from the public AboutBox. Calls through an IMapControl2
		/// reference land here, and calls on the class itself land on the public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.AboutBox();

		/// <summary>
		/// Both the getter and the setter exchange a map interface pointer. Whether assigning a map
		/// also affects layers or extent is decided by the COM object, not by this wrapper.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IMap IMapControl2.Map
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Read-only here. The class also exposes GetActiveView publicly and ActiveView on
		/// IMxdContents, and each is its own stub routed to its own COM member.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IActiveView IMapControl2.ActiveView
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Read-only count returned as an int. No setter is declared.
		/// </summary>
		extern int IMapControl2.LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// An explicit interface indexer, so it is written as ((IMapControl2)control)[i]. The index
		/// is passed by value with no range check in the wrapper.
		/// </summary>
		extern ESRI.ArcGIS.Carto.ILayer IMapControl2.this[[In] int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Extent and FullExtent both exchange envelope interface pointers in each direction, and a
		/// null value is passed through unchanged.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IMapControl2.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ESRI.ArcGIS.Geometry.IEnvelope IMapControl2.FullExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// A bool property carrying the same bindable and request-edit metadata as the appearance
		/// properties.
		/// </summary>
		extern bool IMapControl2.ShowScrollbars
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Declares only a setter, so in C# this property is write-only through IMapControl2, and
		/// reading it does not compile.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry IMapControl2.VisibleRegion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Exchanges a spatial reference interface pointer and does no conversion of its own.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.ISpatialReference IMapControl2.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// ReferenceScale and MapScale are separate double properties, each with its own getter and
		/// setter stub. Setting one does not write the other anywhere in this wrapper.
		/// </summary>
		extern double IMapControl2.ReferenceScale
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double IMapControl2.MapScale
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// IToolbarBuddy declares its own CurrentTool further down. The two are separate stubs,
		/// each bound to its interface's member.
		/// </summary>
		extern ESRI.ArcGIS.SystemUI.ITool IMapControl2.CurrentTool
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Because this is an explicit implementation, callers bind to IMapControl2's own
		/// declaration. The default value written here is not what an omitted argument takes; that
		/// comes from the interface definition. Editing this default alone changes nothing for
		/// callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.AddLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [In] int toIndex = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.AddLayerFromFile([In, MarshalAs(UnmanagedType.BStr)] string lyrPath, [In] int toIndex = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.ClearLayers();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.DeleteLayer([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.MoveLayerTo([In] int fromIndex, [In] int toIndex);

		/// <summary>
		/// Explicit counterpart of the public LoadMxFile. The optional VARIANTs behave the same
		/// way: an omitted argument arrives as Type.Missing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.LoadMxFile([In, MarshalAs(UnmanagedType.BStr)] string mxPath, [In, Optional, MarshalAs(UnmanagedType.Struct)] object mapNameOrIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);

		/// <summary>
		/// The DefaultParameterValue on this explicit stub is metadata only. A call such as
		/// ((IMapControl2)control).Refresh() takes its defaults from the IMapControl2 declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.Refresh([In, Optional, DefaultParameterValue((ESRI.ArcGIS.Carto.esriViewDrawPhase)65535)] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In, Optional, MarshalAs(UnmanagedType.Struct)] object layerOrElement, [In, Optional, MarshalAs(UnmanagedType.Struct)] object envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.Pan();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.CenterAt([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPoint);

		/// <summary>
		/// The explicit tracking stubs mirror the public ones: no input, and one interface result
		/// that may be null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IEnvelope IMapControl2.TrackRectangle();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IGeometry IMapControl2.TrackPolygon();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IGeometry IMapControl2.TrackLine();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IGeometry IMapControl2.TrackCircle();

		/// <summary>
		/// The symbol is again a by-reference VARIANT, so the caller's variable may be updated by
		/// the COM object after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.DrawShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object symbol);

		/// <summary>
		/// As with Refresh, the 3 and 300 defaults here do not govern calls made through
		/// IMapControl2; the interface's own declaration does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.FlashShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pShape, [In, Optional, DefaultParameterValue(3)] int nFlashes, [In, Optional, DefaultParameterValue(300)] int flashInterval, [In, Optional, MarshalAs(UnmanagedType.Struct)] object symbol);

		/// <summary>
		/// The same [In, Out] ref pair as the public FromMapPoint: initialised variables go in, and
		/// the converted values are written back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.FromMapPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pt, [In, Out] ref int X, [In, Out] ref int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IPoint IMapControl2.ToMapPoint([In] int X, [In] int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.AddShapeFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.BStr)] string fileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl2.DrawText([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pSymbol);

		/// <summary>
		/// Returns a bool from a single file-name argument, with no password parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IMapControl2.CheckMxFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IArray IMapControl2.ReadMxMaps([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);
        
        /// <summary>
        /// A bool property with bindable and request-edit metadata, reached only through an
        /// IMapControl2 reference.
        /// </summary>
        extern bool IMapControl2.OleDropEnabled
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// A double property passed by value in both directions, with no range limit enforced in
		/// the wrapper.
		/// </summary>
		extern double IMapControl2.Rotation
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The units are an esriUnits enum passed as its integer value, without validation here.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.esriUnits IMapControl2.MapUnits
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Exchanges a cancel-tracking interface pointer, and a null value is passed through as a
		/// null pointer.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ITrackCancel IMapControl2.TrackCancel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		//
		// IMapControl3 Interface
		//

		extern int IMapControl3.hWnd
		{
			// IMapControl3 repeats the IMapControl2 members as its own explicit stubs, then adds
			// CustomProperty, SuppressResizeDrawing, DocumentFilename, DocumentMap, Object,
			// ShowMapTips, TipStyle, TipDelay and KeyIntercept. Each block must match its own
			// interface's declaration, so an edit to one block does not carry over to the others.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Typed as int with the OLE_COLOR alias, matching IMapControl2 but not the uint used by
		/// IMapControlDefault.
		/// </summary>
		[ComAliasName("esriSystem.OLE_COLOR")]
		extern int IMapControl3.BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: ComAliasName("esriSystem.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: ComAliasName("esriSystem.OLE_COLOR")]
			set;
		}

		extern esriControlsMousePointer IMapControl3.MousePointer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[ComAliasName("stdole.IPictureDisp")]
		extern stdole.IPictureDisp IMapControl3.MouseIcon
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IPictureDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IPictureDisp")]
			set;
		}

		extern esriControlsBorderStyle IMapControl3.BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern bool IMapControl3.Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern esriControlsAppearance IMapControl3.Appearance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.AboutBox();

		extern ESRI.ArcGIS.Carto.IMap IMapControl3.Map
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ESRI.ArcGIS.Carto.IActiveView IMapControl3.ActiveView
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern int IMapControl3.LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Reached as ((IMapControl3)control)[i]. The index is passed unchecked.
		/// </summary>
		extern ESRI.ArcGIS.Carto.ILayer IMapControl3.this[[In] int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geometry.IEnvelope IMapControl3.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ESRI.ArcGIS.Geometry.IEnvelope IMapControl3.FullExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool IMapControl3.ShowScrollbars
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Write-only here as well: only a setter is declared, so the region cannot be read back
		/// through IMapControl3.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry IMapControl3.VisibleRegion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern ESRI.ArcGIS.Geometry.ISpatialReference IMapControl3.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern double IMapControl3.ReferenceScale
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double IMapControl3.MapScale
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ESRI.ArcGIS.SystemUI.ITool IMapControl3.CurrentTool
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The toIndex default of 0 comes from IMapControl3's declaration when the call is made
		/// through that interface. The value written on this explicit stub does not apply.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.AddLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [In] int toIndex = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.AddLayerFromFile([In, MarshalAs(UnmanagedType.BStr)] string lyrPath, [In] int toIndex = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.ClearLayers();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.DeleteLayer([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.MoveLayerTo([In] int fromIndex, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.LoadMxFile([In, MarshalAs(UnmanagedType.BStr)] string mxPath, [In, Optional, MarshalAs(UnmanagedType.Struct)] object mapNameOrIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);

		/// <summary>
		/// The explicit stub for IMapControl3. The phase default of 65535 written here is metadata,
		/// and omitted arguments follow the interface's declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.Refresh([In, Optional, DefaultParameterValue((ESRI.ArcGIS.Carto.esriViewDrawPhase)65535)] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In, Optional, MarshalAs(UnmanagedType.Struct)] object layerOrElement, [In, Optional, MarshalAs(UnmanagedType.Struct)] object envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.Pan();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.CenterAt([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IEnvelope IMapControl3.TrackRectangle();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IGeometry IMapControl3.TrackPolygon();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IGeometry IMapControl3.TrackLine();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IGeometry IMapControl3.TrackCircle();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.DrawShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object symbol);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.FlashShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pShape, [In, Optional, DefaultParameterValue(3)] int nFlashes, [In, Optional, DefaultParameterValue(300)] int flashInterval, [In, Optional, MarshalAs(UnmanagedType.Struct)] object symbol);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.FromMapPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pt, [In, Out] ref int X, [In, Out] ref int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IPoint IMapControl3.ToMapPoint([In] int X, [In] int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.AddShapeFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.BStr)] string fileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.DrawText([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pSymbol);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IMapControl3.CheckMxFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IArray IMapControl3.ReadMxMaps([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);
        
		extern bool IMapControl3.OleDropEnabled
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double IMapControl3.Rotation
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.esriUnits IMapControl3.MapUnits
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.ITrackCancel IMapControl3.TrackCancel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Both directions use a VARIANT, so any value can be stored. A value type such as an int
		/// is boxed on the way in and comes back as a boxed object that callers must unbox or cast.
		/// </summary>
		extern object IMapControl3.CustomProperty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// An explicit counterpart of the public SuppressResizeDrawing. Through an IMapControl3
		/// reference, an omitted resizeHWnd follows that interface's declared default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl3.SuppressResizeDrawing([In] bool suppressResize, [In] int resizeHWnd = 0);

		/// <summary>
		/// The file name is exchanged as a BSTR in both directions. Assigning null sends a null
		/// BSTR.
		/// </summary>
		extern string IMapControl3.DocumentFilename
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// A separate BSTR property from DocumentFilename, with its own getter and setter stubs.
		/// </summary>
		extern string IMapControl3.DocumentMap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Returned as an IDispatch pointer typed as object, so callers must cast it to a known
		/// interface or use late binding to call anything on it.
		/// </summary>
		extern object IMapControl3.Object
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// A bool property without the bindable metadata carried by the older appearance
		/// properties.
		/// </summary>
		extern bool IMapControl3.ShowMapTips
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The tip style enum is passed as its integer value without checks.
		/// </summary>
		extern ESRI.ArcGIS.SystemUI.esriTipStyle IMapControl3.TipStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// A plain int. The unit of the delay is not stated in this code, and negative values are
		/// not rejected here.
		/// </summary>
		extern int IMapControl3.TipDelay
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Typed as int rather than an enum, so any integer value reaches the COM object unchanged.
		/// </summary>
		extern int IMapControl3.KeyIntercept
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		//
		// IMapControl4 Interface
		//

		extern int IMapControl4.hWnd
		{
			// IMapControl4 repeats the IMapControl3 members as its own explicit stubs and adds
			// AutoMouseWheel and AutoKeyboardScrolling.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Typed as int with the OLE_COLOR alias, like IMapControl2 and IMapControl3.
		/// </summary>
		[ComAliasName("esriSystem.OLE_COLOR")]
		extern int IMapControl4.BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: ComAliasName("esriSystem.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: ComAliasName("esriSystem.OLE_COLOR")]
			set;
		}

		extern esriControlsMousePointer IMapControl4.MousePointer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[ComAliasName("stdole.IPictureDisp")]
		extern stdole.IPictureDisp IMapControl4.MouseIcon
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IPictureDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IPictureDisp")]
			set;
		}

		extern esriControlsBorderStyle IMapControl4.BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern bool IMapControl4.Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		extern esriControlsAppearance IMapControl4.Appearance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.AboutBox();

		extern ESRI.ArcGIS.Carto.IMap IMapControl4.Map
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ESRI.ArcGIS.Carto.IActiveView IMapControl4.ActiveView
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern int IMapControl4.LayerCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Reached as ((IMapControl4)control)[i], with no index check in the wrapper.
		/// </summary>
		extern ESRI.ArcGIS.Carto.ILayer IMapControl4.this[[In] int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geometry.IEnvelope IMapControl4.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ESRI.ArcGIS.Geometry.IEnvelope IMapControl4.FullExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool IMapControl4.ShowScrollbars
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The setter is the only accessor, so the region can be written but not read through
		/// IMapControl4.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry IMapControl4.VisibleRegion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern ESRI.ArcGIS.Geometry.ISpatialReference IMapControl4.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern double IMapControl4.ReferenceScale
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double IMapControl4.MapScale
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ESRI.ArcGIS.SystemUI.ITool IMapControl4.CurrentTool
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Omitted arguments take IMapControl4's own declared defaults. The 0 written here is not
		/// used by callers of this explicit stub.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.AddLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [In] int toIndex = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.AddLayerFromFile([In, MarshalAs(UnmanagedType.BStr)] string lyrPath, [In] int toIndex = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.ClearLayers();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.DeleteLayer([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.MoveLayerTo([In] int fromIndex, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.LoadMxFile([In, MarshalAs(UnmanagedType.BStr)] string mxPath, [In, Optional, MarshalAs(UnmanagedType.Struct)] object mapNameOrIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);

		/// <summary>
		/// The same VARIANT rules as the other Refresh stubs: an omitted layerOrElement or envelope
		/// arrives as Type.Missing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.Refresh([In, Optional, DefaultParameterValue((ESRI.ArcGIS.Carto.esriViewDrawPhase)65535)] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In, Optional, MarshalAs(UnmanagedType.Struct)] object layerOrElement, [In, Optional, MarshalAs(UnmanagedType.Struct)] object envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.Pan();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.CenterAt([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IEnvelope IMapControl4.TrackRectangle();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IGeometry IMapControl4.TrackPolygon();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IGeometry IMapControl4.TrackLine();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IGeometry IMapControl4.TrackCircle();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.DrawShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object symbol);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.FlashShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pShape, [In, Optional, DefaultParameterValue(3)] int nFlashes, [In, Optional, DefaultParameterValue(300)] int flashInterval, [In, Optional, MarshalAs(UnmanagedType.Struct)] object symbol);

		/// <summary>
		/// Initialised ints go in and are overwritten on return, as in the other FromMapPoint
		/// stubs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.FromMapPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pt, [In, Out] ref int X, [In, Out] ref int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IPoint IMapControl4.ToMapPoint([In] int X, [In] int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.AddShapeFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.BStr)] string fileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.DrawText([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pSymbol);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IMapControl4.CheckMxFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IArray IMapControl4.ReadMxMaps([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);
        
		extern bool IMapControl4.OleDropEnabled
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double IMapControl4.Rotation
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.esriUnits IMapControl4.MapUnits
		{
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.ITrackCancel IMapControl4.TrackCancel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// A VARIANT slot for an arbitrary value; boxed value types come back boxed.
		/// </summary>
		extern object IMapControl4.CustomProperty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapControl4.SuppressResizeDrawing([In] bool suppressResize, [In] int resizeHWnd = 0);

		extern string IMapControl4.DocumentFilename
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IMapControl4.DocumentMap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Returned as an IDispatch-typed object, so a cast or late binding is needed before use.
		/// </summary>
		extern object IMapControl4.Object
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		extern bool IMapControl4.ShowMapTips
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ESRI.ArcGIS.SystemUI.esriTipStyle IMapControl4.TipStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int IMapControl4.TipDelay
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// An int rather than an enum, passed through without validation.
		/// </summary>
		extern int IMapControl4.KeyIntercept
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
        
		/// <summary>
		/// A bool property declared only on IMapControl4, with separate getter and setter stubs.
		/// </summary>
		extern bool IMapControl4.AutoMouseWheel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

		/// <summary>
		/// Also declared only on IMapControl4. It is independent of AutoMouseWheel as far as this
		/// wrapper is concerned.
		/// </summary>
		extern bool IMapControl4.AutoKeyboardScrolling
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

		/// <summary>
		/// The IToolbarBuddy view of the current tool, a separate stub from the CurrentTool
		/// properties on the numbered interfaces. It is reached only through an IToolbarBuddy
		/// reference.
		/// </summary>
		extern ESRI.ArcGIS.SystemUI.ITool IToolbarBuddy.CurrentTool
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// SpecialName marks this as an accessor-style get_ method rather than an ordinary one. It
		/// is public and returns the page layout interface, which may be null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern ESRI.ArcGIS.Carto.IPageLayout get_PageLayout();

		//
		// IMxdContents Interface
		//

		extern ESRI.ArcGIS.Carto.IMap ESRI.ArcGIS.Carto.IMxdContents.Map
		{
			// Read-only through IMxdContents, whereas the numbered interfaces also declare a
			// setter for Map.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Read-only, and a separate stub from the ActiveView properties and GetActiveView above.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IActiveView ESRI.ArcGIS.Carto.IMxdContents.ActiveView
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		//
		// IConnectionPointContainer Interface
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// The interface identifier is passed by reference only because it crosses as a pointer;
		/// [In] means changes are not copied back. The connection point arrives through the out
		/// parameter, and a sink for an interface named in ComSourceInterfaces is attached through
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

		//
		// IPersistStreamInit Interface
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		/// <summary>
		/// Declared with a void return, so nothing is read back from this call in managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Reads state from the given stream into the COM object. The stream is passed as an
		/// interface pointer and is not wrapped or buffered here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStm);

		/// <summary>
		/// fClearDirty is a raw int passed through unchanged. The stub does not normalise it to 0
		/// or 1, so any nonzero value the caller chooses reaches the COM object as is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStm, [In] int fClearDirty);

		/// <summary>
		/// The size is returned through an out parameter of the library's _ULARGE_INTEGER struct
		/// rather than as a managed long, so callers read it from that struct's fields.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pCbSize);

		/// <summary>
		/// Takes no arguments and works entirely on state held by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitNew();

		//
		// IPersist Interface
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

		//
		// ISupportErrorInfo Interface
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}
}
