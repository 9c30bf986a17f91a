/*
 * Wraps a COM filter class for the catalog. It answers whether an IGxObject may be displayed or
 * chosen, or whether a name may be saved at a location. All logic lives in the COM object behind
 * the Guid.
 */
namespace ESRI.ArcGIS.Catalog
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("2FD91000-7F9B-11D4-B284-00508BCDC7C8")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class RasterFormatSDEFilterClass : RasterFormatSDEFilter, IGxObjectFilter, IRasterFormatFilter
	{

		/// <summary>
		/// With no MarshalAs on the return, the bool crosses the COM boundary with the runtime's
		/// default bool marshaling for interop methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([In][MarshalAs(UnmanagedType.Interface)]IGxObject @object);
		/// <summary>
		/// Set result before calling, because the In/Out ref sends that value to the COM side. Read
		/// it afterwards, because the call can overwrite it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In][MarshalAs(UnmanagedType.Interface)]IGxObject @object, [In, Out]ref esriDoubleClickResult result);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In][MarshalAs(UnmanagedType.Interface)]IGxObject Location, [In][MarshalAs(UnmanagedType.BStr)]string newObjectName, [In, Out]ref bool objectAlreadyExists);
	}
}
