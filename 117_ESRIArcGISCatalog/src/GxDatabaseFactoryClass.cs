/*
 * Exposes a creatable COM factory class, found by the CLSID in its Guid attribute, as a .NET type
 * whose members are extern InternalCall declarations forwarded to the COM object. HasChildren and
 * GetChildren take the same pair of arguments, a parent directory as a BSTR and a file-name list
 * as an interface pointer, and GetGxObjectFromMetadata takes a metadata path.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Catalog
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("65D77506-895C-11D2-AF5D-080009EC734B"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxDatabaseFactoryClass : ESRI.ArcGIS.Catalog.GxDatabaseFactory, ESRI.ArcGIS.Catalog.IGxObjectFactory, ESRI.ArcGIS.Catalog.IGxObjectFactoryMetadata, ESRI.ArcGIS.Catalog.IGxObjectFactoryFileExtensions
	{
		/// <summary>
		/// HasChildren returns a bool for the same pair of arguments that GetChildren turns into an
		/// enumerator of catalog objects.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool HasChildren(
			[In, MarshalAs(UnmanagedType.BStr)] string parentDir,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IFileNames fileNames);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Catalog.IEnumGxObject GetChildren(
			[In, MarshalAs(UnmanagedType.BStr)] string parentDir,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IFileNames fileNames);

		/// <summary>
		/// The path is sent as a BSTR, and the returned object arrives as an interface pointer, or
		/// null for a null pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Catalog.IGxObject GetGxObjectFromMetadata(
			[In, MarshalAs(UnmanagedType.BStr)] string metadataPath);
	}
}
