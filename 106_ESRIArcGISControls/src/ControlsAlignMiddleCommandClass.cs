/*
 * Wraps a creatable COM class so managed code can construct it and use it as an ArcGIS ICommand.
 * All of its members are extern and are forwarded through COM interop.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// COM creates the object from this Guid, and with ClassInterfaceType.None callers reach it
	/// only through the listed interfaces.
	/// </summary>
	[ComImport, Guid("CF593DA7-2493-4D6C-85BE-99BA90105585"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsAlignMiddleCommandClass : ControlsAlignMiddleCommand, ESRI.ArcGIS.SystemUI.ICommand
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
			// The name comes back as a BSTR and is marshalled into a managed string.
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
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The hook object is marshalled to the COM object as an IDispatch reference.
		/// </summary>
		public extern virtual void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		public extern virtual void OnClick();
	}
}
