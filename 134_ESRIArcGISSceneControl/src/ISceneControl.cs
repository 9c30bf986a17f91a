/*
 * Declares the COM contract of a 3D scene ActiveX control so .NET code can call it and handle its
 * events. ISceneControl is the dual interface: stock control properties, loading and checking a
 * scene file, and access to the scene, scene graph, viewer, camera and current tool.
 * ISceneControlDefault is a dispatch-only subset holding its three methods. ISceneControlEvents is
 * the outgoing event dispinterface, and the delegates after it give one managed handler type per
 * event method, with the same parameters. DispIds identify members for late-bound calls, and in
 * the dual interface the declaration order also fixes the vtable slots, so neither may change.
 */
using System;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcGIS.SceneControl
{
	/// <summary>
	/// ComImport with this Guid means the runtime binds the interface to an existing COM IID rather
	/// than generating one. FDual lets callers use either vtable calls or IDispatch.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("886F5A43-99A7-477D-AFFB-8B374F30DA45"), ComImport]
	public interface ISceneControl
	{
		//
		// IAxControlConfig
		//
		#region IAxControlConfig Members

		[DispId(-501), ComAliasName("stdole.OLE_COLOR")]
		uint BackColor { [DispId(-501), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [DispId(-501), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] set; }

		/// <summary>
		/// The negative DispIds in this region are the standard OLE stock-property ids, so a
		/// container can recognise them as stock properties. FBindable with FRequestEdit marks each
		/// one as data-bindable and as asking permission before it changes.
		/// </summary>
		[DispId(-504)]
		ESRI.ArcGIS.ToolbarControl.esriControlsBorderStyle BorderStyle { [DispId(-504), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [DispId(-504), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }
		[DispId(-514)]
		bool Enabled { [DispId(-514), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [DispId(-514), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }
		[DispId(-520)]
		ESRI.ArcGIS.ToolbarControl.esriControlsAppearance Appearance { [DispId(-520), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [DispId(-520), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }
		[DispId(-521)]
		ESRI.ArcGIS.ToolbarControl.esriControlsMousePointer MousePointer { [DispId(-521), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get; [DispId(-521), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [param: In] set; }
		[DispId(-522), ComAliasName("stdole.IPictureDisp")]
		IPictureDisp MouseIcon { [DispId(-522), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] get; [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] [DispId(-522), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] set; }
		/// <summary>
		/// The window handle is get-only and comes back as a plain int.
		/// </summary>
		[DispId(-515)]
		int hWnd { [DispId(-515)] get; }
		#endregion

		//
		// Methods
		//
		#region Methods

		[DispId(-552)]
		void AboutBox();
		/// <summary>
		/// The path crosses into COM as a BSTR.
		/// </summary>
		[DispId(1)]
		void LoadSxFile([In, MarshalAs(UnmanagedType.BStr)] string sxPath);

		#endregion

		
		//
		// Properties
		//
		#region Properties

      [DispId(2)]
		ESRI.ArcGIS.Analyst3D.IScene Scene
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
      /// <summary>
      /// Unlike Scene, the scene graph can also be replaced through a setter.
      /// </summary>
      [DispId(3)]
		ESRI.ArcGIS.Analyst3D.ISceneGraph SceneGraph
		{
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(3)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
      [DispId(4)]
		ESRI.ArcGIS.Analyst3D.ISceneViewer SceneViewer
		{
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
      [DispId(5)]
		ESRI.ArcGIS.Analyst3D.ICamera Camera
		{
			[DispId(5)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(5)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

      /// <summary>
      /// Assigning a tool here passes it as an interface pointer, and the getter returns the tool
      /// that is set.
      /// </summary>
      [DispId(6)]
		ESRI.ArcGIS.SystemUI.ITool CurrentTool
		{
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(6)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

      [DispId(7)]
		bool Navigate
		{
			[DispId(7)]
			get;
			[DispId(7)]
			[param: In]
			set;
		}

		#endregion


		/// <summary>
		/// Declared outside the Properties region, but its DispId of 8 still continues the
		/// numbering used above.
		/// </summary>
		[DispId(8)]
		bool CheckSxFile([In, MarshalAs(UnmanagedType.BStr)] string filename);

	   // Custom property implementation
      [DispId(9)]
      object CustomProperty
	   {
         // Struct marshaling passes the object as a VARIANT in both directions, so any value a
         // VARIANT can hold may be stored.
         [DispId(9)]
         [return: MarshalAs(UnmanagedType.Struct)]
		   get;
         [DispId(9)]
         [param: In, MarshalAs(UnmanagedType.Struct)]
         set;
	   }
      [DispId(10)]
      string DocumentFilename
	   {
         [DispId(10)]
         [return: MarshalAs(UnmanagedType.BStr)]
		   get;
         [DispId(10)]
         [param: In, MarshalAs(UnmanagedType.BStr)]
		   set;
	   }
	  
      // Return the underlying .NET Object.
      [DispId(11)]
      object Object
      {
         // Marshaled as an IDispatch pointer, so callers get a late-bindable object.
         [DispId(11)]
         [return: MarshalAs(UnmanagedType.IDispatch)]
         get;
      }

      [DispId(12)]
      bool OverrideBackColor { [DispId(12)] get; [DispId(12)] [param: In] set;}

		[DispId(13)]
		bool ShowSceneTips {[DispId(13)] get; [DispId(13)] [param: In] set;}

		[DispId(14)]
		ESRI.ArcGIS.SystemUI.esriTipStyle TipStyle {[DispId(14)] get; [DispId(14)] [param: In] set;}

		[DispId(15)]
		int TipDelay {[DispId(15)] get; [DispId(15)] [param: In] set;}

		[DispId(16)]
		int KeyIntercept{[DispId(16)] get; [DispId(16)] [param: In] set;}
	}

	//
	// Default Interface
	//
	[Guid("6F7C3AFD-EE18-4633-8611-A2AA3CFB869B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
	public interface ISceneControlDefault
	{
      /// <summary>
      /// Reuses the DispIds -552, 1 and 8 of ISceneControl, so a dispatch call through either
      /// interface targets the same member.
      /// </summary>
      [DispId(-552), PreserveSig]
		void AboutBox();
      [DispId(1), PreserveSig]
		void LoadSxFile([In, MarshalAs(UnmanagedType.BStr)] string sxPath);
      [DispId(8), PreserveSig]
		bool CheckSxFile([In, MarshalAs(UnmanagedType.BStr)] string filename);
	}

	//
	// Events
	//

   [Guid("1883BF0E-6928-41C1-8EE3-9B88151B7154")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
	public interface ISceneControlEvents
	{
      /// <summary>
      /// Button, shift state and x, y position all arrive as plain ints.
      /// </summary>
      [DispId(1), PreserveSig]
	  void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);    
	  [DispId(2), PreserveSig]
	  void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
	  [DispId(3), PreserveSig]
	  void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
	  [DispId(4), PreserveSig]
	  void OnDoubleClick([In] int button, [In] int shift, [In] int x, [In] int y);
      [DispId(5), PreserveSig]
	  void OnKeyDown([In] int keyCode, [In] int shift);
      [DispId(6), PreserveSig]
	  void OnKeyUp([In] int keyCode, [In] int shift);
      /// <summary>
      /// The replacement scene arrives as a VARIANT marshaled to object, so handlers must cast it
      /// themselves.
      /// </summary>
      [DispId(7), PreserveSig]
	  void OnSceneReplaced([MarshalAs(UnmanagedType.Struct)] object newScene);
	}

	/// <summary>
	/// ComVisible(false) keeps these handler types out of the COM type information. Each delegate
	/// matches its event method's parameters.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISceneControlEvents_OnMouseDownEventHandler([In] int button, [In] int shift, [In] int x, [In] int y);
	[ComVisible(false)]
	public delegate void ISceneControlEvents_OnMouseUpEventHandler([In] int button, [In] int shift, [In] int x, [In] int y);
	[ComVisible(false)]
	public delegate void ISceneControlEvents_OnMouseMoveEventHandler([In] int button, [In] int shift, [In] int x, [In] int y);
	[ComVisible(false)]
	public delegate void ISceneControlEvents_OnDoubleClickEventHandler([In] int button, [In] int shift, [In] int x, [In] int y);
    [ComVisible(false)]
    public delegate void ISceneControlEvents_OnKeyDownEventHandler([In] int keyCode, [In] int shift);
    [ComVisible(false)]
    public delegate void ISceneControlEvents_OnKeyUpEventHandler([In] int keyCode, [In] int shift);
    [ComVisible(false)]
    public delegate void ISceneControlEvents_OnSceneReplacedEventHandler([MarshalAs(UnmanagedType.Struct)] object newScene);
}
