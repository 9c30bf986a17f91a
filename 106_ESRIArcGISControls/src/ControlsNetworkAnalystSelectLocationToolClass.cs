/*
 * Wraps a creatable COM tool so managed code can use it as both an ICommand and an ITool. Every
 * member is an extern InternalCall stub that the runtime forwards to the COM object. Beyond the
 * command members, it receives mouse, keyboard, double-click and context-menu events, returns a
 * cursor handle, repaints through Refresh and is asked to Deactivate. The host hooks it up through
 * OnCreate first, and all state lives inside the component.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;
namespace ESRI.ArcGIS.Controls {
	/// <summary>
	/// ComImport with this GUID makes new create the COM coclass. ClassInterfaceType.None means COM
	/// sees only the listed interfaces.
	/// </summary>
	[Guid("9ED9BA59-F2E9-4415-A24D-9E6EA14086A1"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ControlsNetworkAnalystSelectLocationToolClass : ControlsNetworkAnalystSelectLocationTool, ICommand, ITool {
	    /// <summary>
	    /// The explicit ICommand getters serve interface-typed callers. The ITool members appear
	    /// only as the public methods below.
	    /// </summary>
	    extern bool ESRI.ArcGIS.SystemUI.ICommand.Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern bool ESRI.ArcGIS.SystemUI.ICommand.Checked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Caption { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Tooltip { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Message { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.HelpFile { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern int ESRI.ArcGIS.SystemUI.ICommand.HelpContextID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern int ESRI.ArcGIS.SystemUI.ICommand.Bitmap { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		// Methods
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int get_Bitmap();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		/// <summary>
		/// Hook is marshaled as an IDispatch pointer. Under the ICommand contract the host calls
		/// this before the tool is used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
		/// <summary>
		/// get_Cursor returns a cursor handle as a 32-bit int tagged OLE_HANDLE. The alias does not
		/// change marshaling.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int get_Cursor();
		/// <summary>
		/// All four arguments are plain ints passed by value. The component decodes button and
		/// shift and interprets x and y itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDblClick();
		/// <summary>
		/// keyCode and shift arrive as raw ints. OnKeyDown and OnKeyUp return nothing, so the
		/// caller receives no handling result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyDown([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyUp([In] int keyCode, [In] int shift);
		/// <summary>
		/// OnContextMenu returns the component's bool, telling the host whether it handled the menu
		/// request at that point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([In] int x, [In] int y);
		/// <summary>
		/// hdc is a device-context handle passed as a 32-bit int tagged OLE_HANDLE, so the
		/// component draws into whatever surface the caller supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
		/// <summary>
		/// Deactivate returns the component's bool, which the host checks when switching away from
		/// this tool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();
		/// <summary>
		/// get_Enabled and get_Checked are accessor-named methods marked SpecialName that return
		/// the component's current state on each call.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Enabled();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Checked();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Tooltip();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Message();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_HelpFile();
		/// <summary>
		/// get_HelpContextID returns the component's int unchanged, pairing with the file from
		/// get_HelpFile.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_HelpContextID();
	}
}
