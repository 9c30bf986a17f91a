/*
 * Exposes a COM coclass to managed code: ComImport and the GUID make new activate that class, and
 * the three methods have no managed body and run inside it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcObjects;

namespace ESRI.ArcObjects.Core
{
	[Guid("2FD91000-7F9B-11D4-B284-00508BCDC7C8"), ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterFormatSDEFilterClass : RasterFormatSDEFilter, IGxObjectFilter, IRasterFormatFilter
	{
		/// <summary>
		/// The argument is handed to the COM method as an IGxObject interface pointer rather than
		/// as a managed object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In, Out, ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
	}
}
