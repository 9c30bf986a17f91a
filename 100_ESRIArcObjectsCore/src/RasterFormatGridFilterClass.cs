/*
 * Lets managed code create a COM object with new and call its three methods, whose bodies run in
 * the COM object rather than in managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcObjects;

namespace ESRI.ArcObjects.Core
{
	[Guid("8F3AE05F-63D6-495A-A8C2-C102C4D7FDF2"), ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterFormatGridFilterClass : RasterFormatGridFilter, IGxObjectFilter, IRasterFormatFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In, Out, ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// newObjectName is marshaled as a BSTR, and objectAlreadyExists is sent in and read back,
		/// so after the call it holds whatever value the COM method left there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
	}
}
