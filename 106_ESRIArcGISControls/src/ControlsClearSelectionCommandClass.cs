/*
 * Exposes a creatable COM class to .NET under the ArcGIS ICommand interface. Every member is an
 * extern declaration whose behaviour lives in the COM object and is reached through interop.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// COM instantiates the object from this class identifier, and callers use it only through the
	/// listed interfaces.
	/// </summary>
	[ComImport, Guid("299BA806-0256-4E48-8661-5CEE31EB7077"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsClearSelectionCommandClass : ControlsClearSelectionCommand, ESRI.ArcGIS.SystemUI.ICommand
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
			// The caption is marshalled from a BSTR into a managed string.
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
			// This int carries a handle value, typed as OLE_HANDLE in the type library.
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		public extern virtual string Category
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public extern virtual void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		public extern virtual void OnClick();
	}
}
