/*
 * Wraps a COM raster-format filter class whose three methods have no managed body. The runtime
 * forwards each call to the COM object, which returns a bool verdict about the catalog object
 * passed in.
 */
namespace ESRI.ArcGIS.Catalog
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("7B9EC1C3-F41B-4867-B4C3-1C8800AE3A9C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class RasterFormatPGDBFilterClass : RasterFormatPGDBFilter, IGxObjectFilter, IRasterFormatFilter
	{

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([In][MarshalAs(UnmanagedType.Interface)]IGxObject @object);
		/// <summary>
		/// The result argument is marshaled in both directions, so the value the caller sets goes
		/// to the COM side, and whatever that side leaves is copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In][MarshalAs(UnmanagedType.Interface)]IGxObject @object, [In, Out]ref esriDoubleClickResult result);
		/// <summary>
		/// Location goes as an interface pointer and newObjectName as a BSTR. The
		/// objectAlreadyExists flag is copied in before the call and read back after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In][MarshalAs(UnmanagedType.Interface)]IGxObject Location, [In][MarshalAs(UnmanagedType.BStr)]string newObjectName, [In, Out]ref bool objectAlreadyExists);
	}
}
