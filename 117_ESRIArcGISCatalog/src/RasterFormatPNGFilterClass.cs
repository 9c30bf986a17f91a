/*
 * Declares a COM-imported filter class with no managed logic. Each of its display, choose and save
 * checks forwards to the COM object and returns that object's bool answer for the given catalog
 * item.
 */
namespace ESRI.ArcGIS.Catalog
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with this Guid means that constructing the class creates the registered COM object
	/// rather than running managed code. ClassInterfaceType.None exposes the members only through
	/// the listed interfaces.
	/// </summary>
	[Guid("DED25A12-B66B-4D81-B016-F98772520B52")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class RasterFormatPNGFilterClass : RasterFormatPNGFilter, IGxObjectFilter, IRasterFormatFilter
	{

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([In][MarshalAs(UnmanagedType.Interface)]IGxObject @object);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([In][MarshalAs(UnmanagedType.Interface)]IGxObject @object, [In, Out]ref esriDoubleClickResult result);
		/// <summary>
		/// Only objectAlreadyExists is In/Out here. Location and newObjectName are inputs, so the
		/// one value the caller reads back besides the bool is that flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([In][MarshalAs(UnmanagedType.Interface)]IGxObject Location, [In][MarshalAs(UnmanagedType.BStr)]string newObjectName, [In, Out]ref bool objectAlreadyExists);
	}
}
