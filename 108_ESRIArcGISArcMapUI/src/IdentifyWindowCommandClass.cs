/*
 * Exposes a COM command object to managed code. The IdentifyWindowCommand interface carries a
 * CoClass link, so `new IdentifyWindowCommand()` creates an IdentifyWindowCommandClass instance
 * through the class GUID. Every property and method on that class is an extern InternalCall, so
 * the runtime forwards each call to the COM object instead of running managed code. The class
 * declares no fields, so any state lives inside the COM object.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("2B6A478D-5018-11d3-9FE0-00C04F6ABDEE")]
	[ComImport]
	[CoClass(typeof(IdentifyWindowCommandClass))]	
	public interface IdentifyWindowCommand : ESRI.ArcGIS.SystemUI.ICommand
	{
		#region Custom code
		#endregion
	}

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach these
	/// members through IdentifyWindowCommand or ICommand; the same public members satisfy both.
	/// </summary>
	[ComImport]
	[Guid("20C52011-97C1-43BB-988D-7DD5E0096A62")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class IdentifyWindowCommandClass : IdentifyWindowCommand, ESRI.ArcGIS.SystemUI.ICommand
	{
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

		/// <summary>
		/// String getters are marshalled from COM BSTRs, so the runtime converts the native string
		/// to a managed string and releases it on each read.
		/// </summary>
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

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

		[ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int Bitmap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		public virtual extern string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In] [MarshalAs(UnmanagedType.IDispatch)] object Hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}
}
