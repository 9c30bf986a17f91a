/*
 * Wraps a COM coclass for managed callers, with the same three extern methods as the other
 * wrappers plus one explicit interface member, and the COM object carries out every call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcObjects;

namespace ESRI.ArcObjects.Core
{
	[Guid("D9D710F9-E104-4E91-B431-C1C269C9D762"), ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterFormatTifFilterClass : RasterFormatTifFilter, IGxObjectFilter, IRasterFormatFilter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// This public CanChooseObject takes the Core esriDoubleClickResult type, while the
		/// explicit member declared below takes the Catalog type and is reachable only through a
		/// reference of that Catalog interface type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Object, [In, Out, ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In, MarshalAs(UnmanagedType.Interface)] IGxObject Location, [In, MarshalAs(UnmanagedType.BStr)] string newObjectName, [In, Out] ref bool objectAlreadyExists);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::ESRI.ArcGIS.Catalog.IGxObjectFilter.CanChooseObject([In, MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.Catalog.IGxObject Object, [In, Out] ref global::ESRI.ArcGIS.Catalog.esriDoubleClickResult result);
	}
}
