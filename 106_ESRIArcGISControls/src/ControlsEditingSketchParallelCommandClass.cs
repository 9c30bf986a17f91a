/*
 * Runtime-callable wrapper for a COM command: constructing it creates the COM object identified by
 * the Guid, and the extern ICommand members pass every query and call straight through to that
 * object, which owns all state.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	
	/// <summary>
	/// ComImport tells the runtime that the implementation lives in the COM object, not in this
	/// assembly.
	/// </summary>
	[
		ComImport,
		Guid("798FED0C-978D-4DFA-A658-D3DADF9D414D"),
		ClassInterface(ClassInterfaceType.None),
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class ControlsEditingSketchParallelCommandClass : ControlsEditingSketchParallelCommand, ESRI.ArcGIS.SystemUI.ICommand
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
		/// OnClick takes and returns nothing; its effect happens entirely inside the COM object.
		/// </summary>
		public extern virtual void  OnClick();
	}
}
