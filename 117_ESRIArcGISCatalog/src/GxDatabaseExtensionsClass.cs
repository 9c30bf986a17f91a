/*
 * Exposes a creatable COM class by its CLSID with one forwarded call, GetExtension, which takes an
 * int index and returns an extension as an interface pointer.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
	[ComImport, Guid("27E179F2-4F3E-11D3-9F52-00C04F6BDF06"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxDatabaseExtensionsClass : ESRI.ArcGIS.Catalog.GxDatabaseExtensions, ESRI.ArcGIS.Catalog.IGxDatabaseExtensions
	{
		/// <summary>
		/// The index is passed as-is, and the result may be null if the COM side returns a null
		/// pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Catalog.IGxDatabaseExtension GetExtension(
			[In] int index);
	}
}
