/*
 * Wraps a COM page fixed zoom-in command. Constructing the class creates the COM object registered
 * under the Guid. Each extern ICommand member passes its call to that object, so all behaviour
 * lives in the COM component.
 */
using System;
using System.Runtime.InteropServices;
using stdole;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
namespace ESRI.ArcGIS.Controls {
	/// <summary>
	/// Because ClassInterfaceType.None generates no class interface, callers use the object through
	/// ICommand.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("f0a3f0ee-f6ee-47f6-aa61-e29787a939b2")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsPageZoomInFixedCommandClass :
		ControlsPageZoomInFixedCommand,
		ESRI.ArcGIS.SystemUI.ICommand {
		public virtual extern bool Enabled { get; }
		public virtual extern bool Checked { get; }
		/// <summary>
		/// The marshaller converts each BStr return from a COM BSTR into a managed string.
		/// </summary>
		public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string Message { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int HelpContextID { get; }
		public virtual extern int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
		public virtual extern string Category { [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);
		/// <summary>
		/// OnClick takes no arguments, so the COM object does all the work of the click itself.
		/// </summary>
		public virtual extern void OnClick();
	}
}
