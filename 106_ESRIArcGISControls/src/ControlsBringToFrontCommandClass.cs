/*
 * Allows managed code to construct a COM class and use it as an ArcGIS ICommand. The extern
 * declarations carry no logic, and interop forwards each call to the COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The Guid selects the COM class at creation, and ClassInterfaceType.None exposes only the
	/// declared interfaces.
	/// </summary>
	[ComImport, Guid("6609BC99-C4DF-4131-93EE-4E5935C15081"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsBringToFrontCommandClass : ControlsBringToFrontCommand, ESRI.ArcGIS.SystemUI.ICommand
	{
		/// <summary>
		/// Enables/disables command on toolbar or menu.
		/// </summary>
		public extern virtual bool Enabled
		{
			get;
		}

		public extern virtual bool Checked
		{
			get;
		}

		public extern virtual string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Caption
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Tooltip
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string Message
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual string HelpFile
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual int HelpContextID
		{
			get;
		}

		public extern virtual int Bitmap
		{
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		public extern virtual string Category
		{
			// The category text arrives as a BSTR and is converted into a managed string.
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The hook is handed to COM as an IDispatch reference for the command to use.
		/// </summary>
		public extern virtual void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		public extern virtual void OnClick();
	}
}
