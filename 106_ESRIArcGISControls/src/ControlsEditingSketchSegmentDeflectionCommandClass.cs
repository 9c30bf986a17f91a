/*
 * Managed proxy for a COM command object: creating it instantiates the class registered under the
 * Guid, and the extern ICommand properties and methods carry each call to that object, which holds
 * the command's state.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	/// <summary>
	/// ComImport means the member bodies come from the COM object at run time.
	/// </summary>
	[
		ComImport,
		Guid("A1D97BFF-5B08-4852-8223-5714EC5811DB"),
		ClassInterface(ClassInterfaceType.None),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class ControlsEditingSketchSegmentDeflectionCommandClass : ControlsEditingSketchSegmentDeflectionCommand, ESRI.ArcGIS.SystemUI.ICommand
	{

		public extern virtual bool  Enabled { get; }

		public extern virtual bool  Checked { get; }

		public extern virtual string  Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual string  Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual string  Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual string  Message { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual string  HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual int  HelpContextID { get; }

		public extern virtual int  Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }

		public extern virtual string  Category { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual void  OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		/// <summary>
		/// OnClick forwards to the COM object; a failure there surfaces as an exception in the
		/// caller.
		/// </summary>
		public extern virtual void  OnClick();
	}
}
