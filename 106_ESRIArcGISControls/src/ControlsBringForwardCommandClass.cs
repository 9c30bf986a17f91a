/*
 * Wraps a creatable COM class as an ArcGIS ICommand for .NET callers. Each extern member maps
 * directly onto the COM implementation, so property reads and the OnCreate and OnClick calls all
 * run in COM code.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// COM creates this class from its Guid, and callers reach it only through the implemented
	/// interfaces.
	/// </summary>
	[ComImport, Guid("C1426F8D-5BE0-4B53-9B70-FBE23E27B268"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsBringForwardCommandClass : ControlsBringForwardCommand, ESRI.ArcGIS.SystemUI.ICommand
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
			// The help file path is returned as a BSTR and marshalled into a managed string.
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
		/// The hook crosses into COM as an IDispatch reference and is passed in only.
		/// </summary>
		public extern virtual void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

		public extern virtual void OnClick();
	}
}
