/*
 * Declares a creatable COM filter class whose methods are extern calls into the COM object. Each
 * call gets an IGxObject, or a location plus a new name, and returns a bool decision; some calls
 * also return updated ref values.
 */
namespace ESRI.ArcGIS.Catalog
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// FCanCreate marks the type as creatable in its type library. Together with ComImport, this
	/// makes new produce a live COM instance.
	/// </summary>
	[Guid("09D710F9-E104-4E91-B431-C1C269C9D762")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class RasterFormatTifFilterClass : RasterFormatTifFilter, IGxObjectFilter, IRasterFormatFilter
	{

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([In][MarshalAs(UnmanagedType.Interface)]IGxObject @object);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In][MarshalAs(UnmanagedType.Interface)]IGxObject @object, [In, Out]ref esriDoubleClickResult result);
		/// <summary>
		/// The string is marshaled as a BSTR, and the bool ref is copied in both directions around
		/// the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In][MarshalAs(UnmanagedType.Interface)]IGxObject Location, [In][MarshalAs(UnmanagedType.BStr)]string newObjectName, [In, Out]ref bool objectAlreadyExists);
	}
}
