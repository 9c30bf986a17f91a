/*
 * Wraps a creatable COM command for managed callers. The ImageAnalysisWindowCommand interface
 * names ImageAnalysisWindowCommandClass as its coclass, so constructing the interface with new
 * instantiates the class by its GUID. Each member of the class is an extern InternalCall whose
 * body runs in the COM object, and no managed state is kept between calls.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("63E07E99-068D-489e-B151-392B01FC1D9E")]
	[ComImport]
	[CoClass(typeof(ImageAnalysisWindowCommandClass))]	
	public interface ImageAnalysisWindowCommand : ESRI.ArcGIS.SystemUI.ICommand
	{
		#region Custom code
		#endregion
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("2106ABBA-A7C1-4CB9-8B10-097A647E7595")]
	public class ImageAnalysisWindowCommandClass : ImageAnalysisWindowCommand, ESRI.ArcGIS.SystemUI.ICommand
	{
		/// <summary>
		/// Only a getter is declared, so the enabled state can be queried here but not set.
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
			// Bitmap is typed as int under the OLE_HANDLE alias, so the value is a native handle
			// passed as a 32-bit integer rather than a managed image object.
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
