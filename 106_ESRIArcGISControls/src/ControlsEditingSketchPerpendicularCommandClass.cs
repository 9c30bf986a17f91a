/*
 * Exposes a COM command coclass to .NET: the attributes bind the class to its CLSID, and every
 * extern ICommand member is dispatched to the underlying COM instance, so behavior changes only in
 * that object.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	[
		ComImport,
		Guid("A9F4EAD1-622C-4BC7-857B-55ABA51D5359"),
		ClassInterface(ClassInterfaceType.None),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class ControlsEditingSketchPerpendicularCommandClass : ControlsEditingSketchPerpendicularCommand, ESRI.ArcGIS.SystemUI.ICommand
	{

		/// <summary>
		/// Enabled is read from the COM object on each access, since no field here caches it.
		/// </summary>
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
		/// The object passed as Hook is marshaled to IDispatch before the COM side sees it.
		/// </summary>
		public extern virtual void  OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		public extern virtual void  OnClick();
	}
}
