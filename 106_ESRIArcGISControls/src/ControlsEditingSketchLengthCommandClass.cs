/*
 * Lets managed code create and drive a COM command: new instantiates the coclass from the Guid,
 * and the extern properties and methods have no managed bodies, so each call is forwarded to that
 * COM object.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	[
		ComImport,
		Guid("FAF9D507-97DF-4F2E-835A-35A3DECF90B9"),
		ClassInterface(ClassInterfaceType.None),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class ControlsEditingSketchLengthCommandClass : ControlsEditingSketchLengthCommand, ESRI.ArcGIS.SystemUI.ICommand
	{

		public extern virtual bool  Enabled { get; }

		public extern virtual bool  Checked { get; }

		/// <summary>
		/// BStr marshaling turns the returned COM BSTR into a managed string.
		/// </summary>
		public extern virtual string  Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual string  Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual string  Tooltip { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual string  Message { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual string  HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual int  HelpContextID { get; }

		/// <summary>
		/// OLE_HANDLE marks this int as a bitmap handle rather than a number to compute with.
		/// </summary>
		public extern virtual int  Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }

		public extern virtual string  Category { [return: MarshalAs(UnmanagedType.BStr)] get; }

		public extern virtual void  OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		public extern virtual void  OnClick();
	}
}
