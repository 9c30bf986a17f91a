/*
 * Wraps a COM page zoom-to-100-percent command for .NET. Writing new creates the COM object
 * registered under the Guid, and the extern members pass every ICommand call to that object. The
 * class adds no managed logic of its own.
 */
using System;
using System.Runtime.InteropServices;
using stdole;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
namespace ESRI.ArcGIS.Controls {
	/// <summary>
	/// ComImport together with Guid makes new create the object by that class id. FCanCreate marks
	/// the type as creatable.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("b9277186-fb2c-43fb-b21f-d9e3ba73c718")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsPageZoom100PercentCommandClass :
		ControlsPageZoom100PercentCommand,
		ESRI.ArcGIS.SystemUI.ICommand {
		public virtual extern bool Enabled { get; }
		public virtual extern bool Checked { get; }
		public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int HelpContextID { get; }
		/// <summary>
		/// Bitmap is an OLE_HANDLE carried as an int, so callers get a raw handle value rather than
		/// a managed image object.
		/// </summary>
		public virtual extern int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		public virtual extern void OnClick();
	}
}
