/*
 * Interop shell for a COM command: new creates the COM object for the Guid, and all extern getters
 * and the two methods call into it through ICommand, so nothing here computes a value.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	/// <summary>
	/// Changing the Guid points this wrapper at a different COM class.
	/// </summary>
	[
		ComImport,
		Guid("506ACF9B-B4B4-4A4A-A5FA-5215E4A240B2"),
		ClassInterface(ClassInterfaceType.None),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class ControlsEditingSketchPropertiesCommandClass : ControlsEditingSketchPropertiesCommand, ESRI.ArcGIS.SystemUI.ICommand
	{

		public extern virtual bool  Enabled { get; }

		public extern virtual bool  Checked { get; }

		/// <summary>
		/// Name arrives as a BSTR and is converted to a managed string on return.
		/// </summary>
		public extern virtual string  Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual string  Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual string  Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual string  Message { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual string  HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual int  HelpContextID { get; }

		/// <summary>
		/// The int carries an OLE_HANDLE for the bitmap, as its ComAliasName states.
		/// </summary>
		public extern virtual int  Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }

		public extern virtual string  Category { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual void  OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		public extern virtual void  OnClick();
	}
}
