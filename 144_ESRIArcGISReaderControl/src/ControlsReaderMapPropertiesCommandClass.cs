/*
 * Declares a COM-creatable class whose members are all extern, so none of its behaviour lives in
 * managed code: the runtime forwards each property read and method call to the COM object that the
 * Guid attribute names. Constructing it with new asks COM to create that object, which throws a
 * COMException when the class is not registered on the machine. Every member comes from ICommand:
 * a host passes itself to OnCreate as an IDispatch hook. The remaining members answer the host's
 * queries for state, text and image, and carry its clicks.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
	/// <summary>
	/// Summary description for ControlsReaderMapPropertiesCommandClass.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("614EF22B-C552-4220-815E-12B57A5DB5BB")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ControlsReaderMapPropertiesCommandClass : ESRI.ArcGIS.ReaderControl.ControlsReaderMapPropertiesCommand, ICommand
	{
		/// <summary>
		/// State is read from the COM object on each access and is not cached on the managed side.
		/// </summary>
		public virtual extern bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern bool Checked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// String properties arrive as BSTRs and are copied into managed strings during
		/// marshalling.
		/// </summary>
		public virtual extern string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string Tooltip
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string Message
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern int HelpContextID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The image handle crosses as a plain int with the OLE_HANDLE alias, so it is not wrapped
		/// or released by the runtime.
		/// </summary>
		public virtual extern int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			get;
		}

		public virtual extern string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The hook is marshalled through IDispatch, so any COM-visible host object can be passed
		/// in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
