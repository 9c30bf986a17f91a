/*
 * Wraps a COM page fixed zoom-out command for .NET. Writing new creates the COM object registered
 * under the Guid, and every extern ICommand member passes its call to that object, so no managed
 * logic runs.
 */
using System;
using System.Runtime.InteropServices;
using stdole;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
namespace ESRI.ArcGIS.Controls {
	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so the members are reached through
	/// ICommand.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("17132859-4dd4-4d60-86dc-96e317fae563")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsPageZoomOutFixedCommandClass :
		ControlsPageZoomOutFixedCommand,
		ESRI.ArcGIS.SystemUI.ICommand {
		public virtual extern bool Enabled { get; }
		public virtual extern bool Checked { get; }
		public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int HelpContextID { get; }
		public virtual extern int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Hook is marshalled as an IDispatch pointer, so the object given must be exposable
		/// through IDispatch.
		/// </summary>
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		public virtual extern void OnClick();
	}
}
