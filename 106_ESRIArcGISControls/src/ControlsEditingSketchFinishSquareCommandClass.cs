/*
 * Managed wrapper for a COM command object: creating it instantiates the COM class named by the
 * Guid, and each extern member forwards to that object through ICommand, with no state kept here.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so calls bind through ICommand and the
	/// base interface.
	/// </summary>
	[
		ComImport,
		Guid("73883500-776E-4E99-92B2-6ED6332558DD"),
		ClassInterface(ClassInterfaceType.None),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class ControlsEditingSketchFinishSquareCommandClass : ControlsEditingSketchFinishSquareCommand, ESRI.ArcGIS.SystemUI.ICommand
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

		/// <summary>
		/// Hook is marshaled as an IDispatch pointer, so the object passed must support IDispatch.
		/// </summary>
		public extern virtual void  OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		public extern virtual void  OnClick();
	}
}
