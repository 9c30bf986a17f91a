/*
 * Lets managed code construct a COM class with new and treat it as an ArcGIS ICommand. No managed
 * bodies exist, so every getter and method call crosses into the COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// The Guid identifies the COM class to instantiate, and FCanCreate marks it as creatable.
	/// </summary>
	[ComImport, Guid("1503F310-92C4-49FC-8F9B-F77BA54E2F02"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsAlignRightCommandClass : ControlsAlignRightCommand, ESRI.ArcGIS.SystemUI.ICommand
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
			// The BStr attribute converts the returned COM string into a managed string.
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
			// The int carries a value that the type library types as OLE_HANDLE.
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
