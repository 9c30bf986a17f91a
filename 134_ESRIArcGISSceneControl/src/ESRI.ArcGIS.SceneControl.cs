#pragma warning disable 1591

namespace ESRI.ArcGIS.SceneControl
{

	/// <summary>
	/// ComImport marks the class as a COM coclass, so construction creates the native object
	/// identified by the Guid below. FCanCreate records that clients may create it directly.
	/// ClassInterfaceType.None means no class interface is generated, so COM clients reach it only
	/// through the listed interfaces.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("DD4B8602-61F1-4528-82DF-8B5ACC862F84")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.SceneControl.ISceneControlEvents" + "\0" + "ESRI.ArcGIS.TOCControl.ITOCBuddyEvents, ESRI.ArcGIS.TOCControl, Version=9.3.0.1770" +
		", Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0" + "\0")]
	public class SceneControlClass : ISceneControlDefault, SceneControl, ISceneControlEvents_Event, ISceneControl, ESRI.ArcGIS.Controls.ITOCBuddy, ESRI.ArcGIS.ToolbarControl.IToolbarBuddy, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.ToolbarControl.IPersistStreamInit, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ITOCBuddyEvents_Event
	{
		
		/// <summary>
		/// The DispId is the dispatch identifier used when this method is called late-bound through
		/// IDispatch. PreserveSig means the managed signature is taken as the native one, so the
		/// runtime does not turn an HRESULT into an exception on this path.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-552)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();
		
		/// <summary>
		/// The path is marshalled as a COM BSTR. The explicit ISceneControl.LoadSxFile below is a
		/// separate member, so calls through the interface and calls through the class reach the
		/// native object by different routes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void LoadSxFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sxPath);

		/// <summary>
		/// Carries the same BSTR marshalling and PreserveSig setting as LoadSxFile. The bool result
		/// comes straight from the native call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CheckSxFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

		/// <summary>
		/// The uint is typed as an OLE_COLOR, so its value follows the OLE color encoding rather
		/// than a .NET Color. The alias is repeated on the getter's return value and the setter's
		/// parameter so that both directions carry it.
		/// </summary>
		[System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		extern uint ISceneControl.BackColor
		{
			// FBindable marks the property as one that sends change notifications. FRequestEdit
			// means the control asks permission before the value changes. The same pair of flags
			// appears on every bindable property below.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
			[return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		
		/// <summary>
		/// The border style uses the toolbar assembly's esriControlsBorderStyle enumeration, so its
		/// values are whatever that enum defines.
		/// </summary>
		extern ESRI.ArcGIS.ToolbarControl.esriControlsBorderStyle ISceneControl.BorderStyle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// A bindable, read-write flag. Like every ISceneControl member here, it is only reachable
		/// after casting to ISceneControl.
		/// </summary>
		extern bool ISceneControl.Enabled
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// The appearance uses the toolbar assembly's esriControlsAppearance enumeration.
		/// </summary>
		extern ESRI.ArcGIS.ToolbarControl.esriControlsAppearance ISceneControl.Appearance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Selects the cursor through the esriControlsMousePointer enumeration. MouseIcon below
		/// supplies the picture the pointer can use.
		/// </summary>
		extern ESRI.ArcGIS.ToolbarControl.esriControlsMousePointer ISceneControl.MousePointer
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// The picture is marshalled as a COM interface pointer typed as stdole.IPictureDisp, in
		/// both the getter and the setter.
		/// </summary>
		[System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
		extern stdole.IPictureDisp ISceneControl.MouseIcon
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
			[return: System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Read-only. The native window handle is returned as a 32-bit int, not as an IntPtr.
		/// </summary>
		extern int ISceneControl.hWnd
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// An explicit interface twin of the public AboutBox. Unlike that one, it carries no DispId
		/// or PreserveSig, so its HRESULT is handled with the runtime's default interop rules.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ISceneControl.AboutBox();
		
		/// <summary>
		/// An interface twin of the public LoadSxFile, with no PreserveSig setting.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ISceneControl.LoadSxFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sxPath);

		/// <summary>
		/// Read-only. The scene is returned as a COM interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Analyst3D.IScene ISceneControl.Scene
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Unlike Scene, this can also be replaced through the setter. The value is passed as an
		/// interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Analyst3D.ISceneGraph ISceneControl.SceneGraph
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Read-only access to the viewer, marshalled as an interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Analyst3D.ISceneViewer ISceneControl.SceneViewer
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// A read-write camera reference, marshalled in both directions as an interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Analyst3D.ICamera ISceneControl.Camera
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// This CurrentTool is separate from the IToolbarBuddy.CurrentTool further down. Each is
		/// its own explicit implementation, and both go straight to the native object.
		/// </summary>
		extern ESRI.ArcGIS.SystemUI.ITool ISceneControl.CurrentTool
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// A plain read-write flag. Unlike the display properties above, it has no bindable or
		/// request-edit flags.
		/// </summary>
		extern bool ISceneControl.Navigate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// An interface twin of the public CheckSxFile, with no PreserveSig setting.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool ISceneControl.CheckSxFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
		
		/// <summary>
		/// UnmanagedType.Struct marshals the object as a COM VARIANT. Any value stored here must
		/// therefore be convertible to a VARIANT.
		/// </summary>
		extern object ISceneControl.CustomProperty
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			set;
		}
		
		/// <summary>
		/// The file name crosses the boundary as a BSTR in both directions.
		/// </summary>
		extern string ISceneControl.DocumentFilename
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Read-only. The result is marshalled as an IDispatch pointer, so callers get a late-bound
		/// object.
		/// </summary>
		extern object ISceneControl.Object
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
			get;
		}
		
		/// <summary>
		/// A read-write flag, separate from BackColor. It is a plain property with no binding
		/// flags.
		/// </summary>
		extern bool ISceneControl.OverrideBackColor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Sets whether scene tips are shown. The next two properties, TipStyle and TipDelay, set
		/// how they look and when they appear.
		/// </summary>
		extern bool ISceneControl.ShowSceneTips
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// The tip style uses the esriTipStyle enumeration from the SystemUI assembly.
		/// </summary>
		extern ESRI.ArcGIS.SystemUI.esriTipStyle ISceneControl.TipStyle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// A plain int passed to the native control. Nothing here checks its range.
		/// </summary>
		extern int ISceneControl.TipDelay
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// A plain int passed to the native control. Nothing here checks its range.
		/// </summary>
		extern int ISceneControl.KeyIntercept
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Public rather than explicit, so it can be called on the class directly. Returns the
		/// active view as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.IActiveView GetActiveView();
		
		/// <summary>
		/// The map is passed in as an interface pointer, and the scale comes back as a double
		/// computed by the native object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double GetScale([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IBasicMap pBasicMap);
		
		/// <summary>
		/// The toolbar's view of the current tool. Because it is a separate explicit implementation
		/// from ISceneControl.CurrentTool, a toolbar setting this reaches the native object through
		/// its own interface entry.
		/// </summary>
		extern ESRI.ArcGIS.SystemUI.ITool ESRI.ArcGIS.ToolbarControl.IToolbarBuddy.CurrentTool
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Returns through an out parameter an enumerator over the control's connection points.
		/// These correspond to the outgoing interfaces listed in ComSourceInterfaces.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
		
		/// <summary>
		/// riid is passed by reference and names the outgoing interface. The matching connection
		/// point is returned through ppCP.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.In] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
		
		/// <summary>
		/// Public implementation of GetClassID, used through the persistence interface. The
		/// explicit IPersist.GetClassID below is a separate member.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		
		/// <summary>
		/// Declared void, so the dirty state is not returned as a value on the managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		/// <summary>
		/// Restores the control's state from a COM stream. Under IPersistStreamInit, either Load or
		/// InitNew starts an object's persisted life, not both.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		
		/// <summary>
		/// Writes state to the stream. A nonzero fClearDirty asks the object to reset its dirty
		/// flag after saving, and zero leaves the flag as it was.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
		
		/// <summary>
		/// Reports through an out ULARGE_INTEGER the maximum number of bytes Save may write.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pCbSize);
		
		/// <summary>
		/// Initialises a fresh state in place of Load.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitNew();
		
		/// <summary>
		/// The IPersist entry point for the class identifier. Callers holding an IPersist reference
		/// reach this member rather than the public GetClassID.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

		/// <summary>
		/// Takes the interface identifier by reference and is declared void, so the answer is not
		/// returned as a value on the managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);
	}
}

#pragma warning restore 1591
