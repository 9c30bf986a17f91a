/*
 * Declares managed wrappers for six COM classes: three tools, two commands and one menu
 * definition. Each class is marked ComImport with the Guid of its COM class, so constructing one
 * with new makes the runtime create that COM object. Each extern member is then forwarded to the
 * object through the interface that declares it. ClassInterfaceType.None means no extra class
 * interface is generated, so callers reach members through the implemented interfaces. The
 * matching interfaces in the same namespace name these classes in their CoClass attribute, so new
 * on an interface also creates one of these objects. Warning 1591, for missing XML documentation,
 * is turned off for the whole file.
 */
#pragma warning disable 1591
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// <para>Required Interfaces</para>
	/// ICommand, ITool
	/// </summary>
	[Guid("4FDD8858-DF31-4D6B-8679-1FED633262DA")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ControlsMapRotateToolClass : ControlsMapRotateTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
	{
		/// <summary>
		/// Extern with no body: the runtime supplies the call and sends it to the COM object, so
		/// every value here, including what Enabled reports, comes from that object and not from
		/// managed code.
		/// </summary>
		public extern virtual bool Enabled { get; }
		public extern virtual bool Checked { get; }
		/// <summary>
		/// MarshalAs BStr has the string come back from COM as a BSTR, which interop copies into a
		/// new managed string.
		/// </summary>
		public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual int HelpContextID { get; }
		/// <summary>
		/// ComAliasName marks this int as an OLE_HANDLE, so the value is a raw handle number for a
		/// bitmap held on the COM side, not a managed object.
		/// </summary>
		public extern virtual int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Hook is passed to COM as an IDispatch pointer, so whatever object is handed in must be
		/// exposable through IDispatch.
		/// </summary>
		public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch)][In] object Hook);
		public extern virtual void OnClick();
		/// <summary>
		/// This member and the ones below it belong to ITool, so they appear only on the three tool
		/// classes; the command classes end at OnClick.
		/// </summary>
		public extern virtual int Cursor { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		/// <summary>
		/// Button, shift and the x and y position reach COM unchanged as 32-bit ints; no conversion
		/// happens in managed code.
		/// </summary>
		public extern virtual void OnMouseDown([In] int button,[In] int shift,[In] int x,[In] int y);
		public extern virtual void OnMouseMove([In] int button,[In] int shift,[In] int x,[In] int y);
		public extern virtual void OnMouseUp([In] int button,[In] int shift,[In] int x,[In] int y);
		public extern virtual void OnDblClick();
		public extern virtual void OnKeyDown([In] int keyCode,[In] int shift);
		public extern virtual void OnKeyUp([In] int keyCode,[In] int shift);
		public extern virtual bool OnContextMenu([In] int x,[In] int y);
		/// <summary>
		/// hdc is another OLE_HANDLE alias, a device context handle carried as a plain int.
		/// </summary>
		public extern virtual void Refresh([ComAliasName("esriSystem.OLE_HANDLE")][In] int hdc);
		public extern virtual bool Deactivate();
	}
	
	/// <summary>
	/// <para>Required Interfaces</para>
	/// ICommand, ITool
	/// </summary>
	[Guid("867C6BDC-DB38-485C-B56C-BD912D0CAD74")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ControlsMapSwipeToolClass : ControlsMapSwipeTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
	{
		/// <summary>
		/// This class has the same member set as the rotate tool class, so code written against
		/// ICommand and ITool can use either one.
		/// </summary>
		public extern virtual bool Enabled { get; }
		public extern virtual bool Checked { get; }
		public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual int HelpContextID { get; }
		public extern virtual int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// As with the other classes, the hook object is sent as an IDispatch pointer.
		/// </summary>
		public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch)][In] object Hook);
		public extern virtual void OnClick();
		public extern virtual int Cursor { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public extern virtual void OnMouseDown([In] int button,[In] int shift,[In] int x,[In] int y);
		public extern virtual void OnMouseMove([In] int button,[In] int shift,[In] int x,[In] int y);
		public extern virtual void OnMouseUp([In] int button,[In] int shift,[In] int x,[In] int y);
		public extern virtual void OnDblClick();
		public extern virtual void OnKeyDown([In] int keyCode,[In] int shift);
		public extern virtual void OnKeyUp([In] int keyCode,[In] int shift);
		public extern virtual bool OnContextMenu([In] int x,[In] int y);
		public extern virtual void Refresh([ComAliasName("esriSystem.OLE_HANDLE")][In] int hdc);
		public extern virtual bool Deactivate();
	}
	
	/// <summary>
	/// <para>Required Interfaces</para>
	/// ICommand
	/// </summary>
	[Guid("3E0F59C0-8E5A-493B-BD7F-3BEA31EA6422")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ControlsMapUpCommandClass : ControlsMapUpCommand, ESRI.ArcGIS.SystemUI.ICommand
	{
		/// <summary>
		/// Only ICommand members are declared, because this class implements just that interface
		/// together with its own marker interface.
		/// </summary>
		public extern virtual bool Enabled { get; }
		public extern virtual bool Checked { get; }
		public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual int HelpContextID { get; }
		public extern virtual int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch)][In] object Hook);
		/// <summary>
		/// OnClick is the last member, so there are no mouse or key handlers on this command class.
		/// </summary>
		public extern virtual void OnClick();
	}
	
	/// <summary>
	/// <para>Required Interfaces</para>
	/// IMenuDef
	/// <para>ControlsMapViewMenu is a predefined menu group.</para>
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("632C0715-30B2-4619-9852-C60AB339993E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ControlsMapViewMenuClass : ControlsMapViewMenu, ESRI.ArcGIS.SystemUI.IMenuDef
	{
		/// <summary>
		/// The menu class implements only IMenuDef, so it has no click or tool members: it offers
		/// just an item count, item lookup, a name and a caption.
		/// </summary>
		public extern virtual int ItemCount { get; }
		/// <summary>
		/// itemDef is marshaled as an interface pointer and marked In, so the call passes the
		/// caller's object to COM and does not return a new one; any effect on it comes from calls
		/// made on that object.
		/// </summary>
		public extern virtual void GetItemInfo([In] int pos,[MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.SystemUI.IItemDef itemDef);
		public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
	
	/// <summary>
	/// ControlsMapZoomInFixedCommand provides a command to zoom into a map by a fixed amount.
	/// <para>Required Interfaces</para>
	/// ICommand
	/// </summary>
	[Guid("CECC7BAE-033F-431A-A5BB-51FFD8FBA3EF")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ControlsMapZoomInFixedCommandClass : ControlsMapZoomInFixedCommand, ESRI.ArcGIS.SystemUI.ICommand
	{
		/// <summary>
		/// The fixed zoom-in command has the same ICommand member set as the up command class.
		/// </summary>
		public extern virtual bool Enabled { get; }
		public extern virtual bool Checked { get; }
		public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual int HelpContextID { get; }
		public extern virtual int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// OnCreate takes the hook as an IDispatch pointer, as on every class here.
		/// </summary>
		public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch)][In] object Hook);
		public extern virtual void OnClick();
	}
	
	/// <summary>
	/// <para>Required Interfaces</para>
	/// ICommand, ITool
	/// </summary>
	[Guid("715847B8-44DF-4A75-9949-4EDDC4D4318D")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ControlsMapZoomInToolClass : ControlsMapZoomInTool, ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.ITool
	{
		public extern virtual bool Enabled { get; }
		public extern virtual bool Checked { get; }
		public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual int HelpContextID { get; }
		public extern virtual int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public extern virtual string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public extern virtual void OnCreate([MarshalAs(UnmanagedType.IDispatch)][In] object Hook);
		public extern virtual void OnClick();
		/// <summary>
		/// Cursor is an OLE_HANDLE int, a handle number for a cursor held on the COM side.
		/// </summary>
		public extern virtual int Cursor { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public extern virtual void OnMouseDown([In] int button,[In] int shift,[In] int x,[In] int y);
		public extern virtual void OnMouseMove([In] int button,[In] int shift,[In] int x,[In] int y);
		public extern virtual void OnMouseUp([In] int button,[In] int shift,[In] int x,[In] int y);
		public extern virtual void OnDblClick();
		public extern virtual void OnKeyDown([In] int keyCode,[In] int shift);
		public extern virtual void OnKeyUp([In] int keyCode,[In] int shift);
		/// <summary>
		/// The bool from COM is returned to the caller as it is.
		/// </summary>
		public extern virtual bool OnContextMenu([In] int x,[In] int y);
		public extern virtual void Refresh([ComAliasName("esriSystem.OLE_HANDLE")][In] int hdc);
		/// <summary>
		/// Deactivate passes the COM object's bool result straight back, and no managed logic
		/// shapes it.
		/// </summary>
		public extern virtual bool Deactivate();
	}
}
#pragma warning restore 1591
