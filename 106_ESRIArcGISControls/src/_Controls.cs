/*
 * Declares managed wrappers for five COM classes from the ArcGIS controls library, so that .NET
 * code can create and call them like ordinary classes. Each class is marked ComImport and carries
 * a Guid, so constructing it with new activates the COM class with that identifier. No member has
 * a managed body: every member is extern with InternalCall, and the runtime forwards each call to
 * the matching interface member on the live COM object. The classes share no state with each
 * other, and any state they keep lives inside the COM objects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// Wraps a zoom tool control that implements the command and tool-control interfaces plus
	/// active-view and transform event sinks, so one COM object can sit in a toolbar and also
	/// receive map notifications. ClassInterfaceType.None means callers reach its members only
	/// through these interfaces, not through a generated class interface.
	/// </summary>
	[Guid("0F808A33-6E83-422B-9C0C-78534560EC84")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class ControlsMapZoomToolControlClass : ControlsMapZoomToolControl, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.IToolControl, ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.Display.ITransformEvents {

		/// <summary>
		/// The bool returned here crosses the COM boundary in the default COM form, VARIANT_BOOL,
		/// because no MarshalAs overrides it; the same holds for every bool return and parameter in
		/// the file.
		/// </summary>
		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// The string getters marshal the COM BSTR as UnmanagedType.BStr, so the runtime copies it
		/// into a managed string and frees the native one. Changing the MarshalAs would change what
		/// is read from the COM side.
		/// </summary>
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The handle is carried as a plain int tagged with the esriSystem.OLE_HANDLE alias, so the
		/// value is a raw native handle and is not wrapped or released by the runtime.
		/// </summary>
		public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In]object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		/// <summary>
		/// Like Bitmap, hWnd is an OLE_HANDLE carried as an int, here naming a native window that
		/// belongs to the COM object.
		/// </summary>
		public virtual extern int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnFocus([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.SystemUI.ICompletionNotify complete);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnDrop([In]ESRI.ArcGIS.SystemUI.esriCmdBarType barType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsCleared();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemAdded([MarshalAs(UnmanagedType.Struct), In]object Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemDeleted([MarshalAs(UnmanagedType.Struct), In]object Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemReordered([MarshalAs(UnmanagedType.Struct), In]object Item, [In]int toIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ViewRefreshed([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Carto.IActiveView View, [In]ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [MarshalAs(UnmanagedType.Struct), In]object Data, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Geometry.IEnvelope envelope);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.IDisplay Display, [In]ESRI.ArcGIS.Carto.esriViewDrawPhase phase);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterItemDraw([In]short Index, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FocusMapChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BoundsUpdated([MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Display.IDisplayTransformation sender);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void VisibleBoundsUpdated([MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Display.IDisplayTransformation sender, bool sizeChanged);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeviceFrameUpdated([MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Display.IDisplayTransformation sender, bool sizeChanged);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResolutionUpdated([MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Display.IDisplayTransformation sender);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotationUpdated([MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Display.IDisplayTransformation sender);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnitsUpdated([MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Display.IDisplayTransformation sender);
	}


	/// <summary>
	/// Wraps a command that implements only ICommand, so it exposes the command properties plus
	/// OnCreate and OnClick and has no mouse, keyboard or event members.
	/// </summary>
	[Guid("138C5B5B-439C-4DA0-8EF8-78B61F94A70A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class ControlsMyPlacesCommandClass : ControlsMyPlacesCommand, ESRI.ArcGIS.SystemUI.ICommand {

		/// <summary>
		/// These getters follow the same marshaling as the zoom tool's: VARIANT_BOOL for bools,
		/// BSTR for strings and OLE_HANDLE ints for handles.
		/// </summary>
		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// As on the other classes, OnCreate takes the hook as IDispatch and OnClick takes no
		/// arguments, so the class's own behaviour sits entirely in the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In]object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}


	/// <summary>
	/// Wraps another command-only COM class; its member set and marshaling match the previous class
	/// exactly, and only the Guid decides which COM class is created.
	/// </summary>
	[Guid("9CC84969-211E-4502-8EC9-919847ABC299")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class ControlsNetworkAnalystClosestFacilityCommandClass : ControlsNetworkAnalystClosestFacilityCommand, ESRI.ArcGIS.SystemUI.ICommand {

		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In]object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}


	/// <summary>
	/// Wraps a tool that implements both ICommand and ITool, so besides the command members it
	/// receives cursor, mouse, keyboard, context-menu, refresh and deactivation calls.
	/// </summary>
	[Guid("889A71BB-DCD3-4ED9-89C7-732008A95CB2")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class ControlsNetworkAnalystCreateLocationToolClass : ControlsNetworkAnalystCreateLocationTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool {

		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In]object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		/// <summary>
		/// Cursor is returned as an OLE_HANDLE int, the same raw-handle form as Bitmap.
		/// </summary>
		public virtual extern int Cursor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseDown([In]int button, [In]int shift, [In]int x, [In]int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseMove([In]int button, [In]int shift, [In]int x, [In]int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseUp([In]int button, [In]int shift, [In]int x, [In]int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDblClick();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyDown([In]int keyCode, [In]int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyUp([In]int keyCode, [In]int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([In]int x, [In]int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")]int hdc);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();
	}


	/// <summary>
	/// Wraps a third command-only COM class with the same members and marshaling as the other
	/// ICommand wrappers, so it differs from them only by its Guid.
	/// </summary>
	[Guid("8C46E8ED-1C01-49CA-BD1D-54D4F357EF6D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class ControlsNetworkAnalystDirectionsCommandClass : ControlsNetworkAnalystDirectionsCommand, ESRI.ArcGIS.SystemUI.ICommand {

		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern bool Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern int Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// OnCreate and OnClick close the member set here just as they do on the other command-only
		/// wrappers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([MarshalAs(UnmanagedType.IDispatch), In]object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
