/*
 * Declares a COM-imported file crawler whose extern members run in the COM object named by the
 * class Guid. Crawl takes an ITrackCancel and returns an IEnumVariantSimple of items. The path
 * members read and replace paths as IStringArray values, with public and explicit IItemPaths2
 * versions side by side. Filter, Path and Recurse are explicit interface properties, so they are
 * reachable only through IDataSourceCrawler or IFileCrawler references.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Provides access to members that control Pleiades File Crawler Class.
	/// </summary>
	[Guid("EB095F2F-8093-41ED-A7C3-16FAA4A4D122")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class PleiadesFileCrawlerClass : PleiadesFileCrawler, IDataSourceCrawler2, IFileCrawler, IFileCrawler2, IFileCrawler3, IItemPaths, IItemPaths2
	{
		#region Methods (6) 

		/// <summary>
		/// The ITrackCancel reference is handed to the COM object as an interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IEnumVariantSimple Crawl([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IStringArray GetPaths();
		/// <summary>
		/// Takes the old and new paths as two separate string arrays.
		/// </summary>
		public extern virtual void ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);
		/// <summary>
		/// Explicit IItemPaths2 versions. Callers holding an IItemPaths2 reference reach these,
		/// while the public methods above serve callers holding the class.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IStringArray IItemPaths2.GetPaths();
		extern void IItemPaths2.ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IStringArray GetPathsEx([In, MarshalAs(UnmanagedType.Interface)] IItemPathsOptions pOptions);

		#endregion Methods 

        /// <summary>
        /// InternalCall plus BStr marshaling: the getter returns and the setter takes a COM BSTR,
        /// converted to and from a managed string.
        /// </summary>
        extern string IDataSourceCrawler.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IFileCrawler.Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Recurse carries no MarshalAs, so default bool marshaling applies to both accessors.
        /// </summary>
        extern bool IFileCrawler.Recurse { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
} // EO namespace
