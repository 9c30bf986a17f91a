/*
 * Wraps a COM command so .NET code can create it and call it as an ICommand: the attributes tie
 * the class to its CLSID, and each extern member is forwarded to the COM instance.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	/// <summary>
	/// With ClassInterfaceType.None, callers reach members only via the implemented interfaces.
	/// </summary>
	[
		ComImport,
		Guid("C9DFFED3-57CC-485A-A5A1-CC510CE9DC97"),
		ClassInterface(ClassInterfaceType.None),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class ControlsEditingSketchReplaceCommandClass : ControlsEditingSketchReplaceCommand, ESRI.ArcGIS.SystemUI.ICommand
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
		/// Hook is marshaled as IDispatch, giving the COM side late-bound access to the host
		/// object.
		/// </summary>
		public extern virtual void  OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		public extern virtual void  OnClick();
	}
}
