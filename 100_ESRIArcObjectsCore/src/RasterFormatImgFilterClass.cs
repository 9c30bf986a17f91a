/*
 * Same kind of COM wrapper as the other classes here, under its own class ID: new creates that
 * coclass, and the three extern methods forward to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcObjects;

namespace ESRI.ArcObjects.Core
{
	[Guid("A2534692-E4DA-4DC1-B23B-E04F75AC1398"), ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterFormatImgFilterClass : RasterFormatImgFilter, IGxObjectFilter, IRasterFormatFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// result is passed by reference in both directions, so the COM method can change the
		/// double-click result the caller supplied as well as returning its boolean answer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In, Out, ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
	}
}
