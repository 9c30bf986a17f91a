/*
 * Wraps a COM crawler object that is configured through properties such as Path, Recurse, Filter,
 * TimeExtent and MergeItems. Crawl takes an ITrackCancel and returns results as an
 * IEnumVariantSimple. The crawler can also list and rewrite the paths it holds. Every member is an
 * extern InternalCall with no managed body, so each call goes to the COM object, which keeps all
 * settings. Several members exist in more than one interface version, and the interface the caller
 * casts to decides which implementation runs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace ESRI.ArcGIS.DataSourcesRaster
{

	/// <summary>
	/// The Guid is the COM class identifier. ClassInterfaceType.None leaves only the listed
	/// interfaces as ways in.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("1B13F960-8914-4440-A2D5-08B1B16C916D")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class FileCrawlerClass : FileCrawler, IDataSourceCrawler, IDataSourceCrawler2, IDataSourceCrawler3, IFileCrawler, IFileCrawler2, IFileCrawler3, IItemPaths, IItemPaths2
	{

		#region IDataSourceCrawler Members

		/// <summary>
		/// This public Crawl serves IDataSourceCrawler. IDataSourceCrawler2 and IDataSourceCrawler3
		/// each have an explicit version below with the identical signature and marshaling.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IEnumVariantSimple Crawl([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		#endregion

		#region IDataSourceCrawler2 Members

		/// <summary>
		/// Explicit IDataSourceCrawler2 version, reached only through that interface type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IEnumVariantSimple ESRI.ArcGIS.DataSourcesRaster.IDataSourceCrawler2.Crawl([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		#endregion

		#region IDataSourceCrawler3 Members

		/// <summary>
		/// Getter-only enum value; it is marshalled as its underlying integer.
		/// </summary>
		extern ESRI.ArcGIS.DataSourcesRaster.esriCrawlerDataSourceType ESRI.ArcGIS.DataSourcesRaster.IDataSourceCrawler3.CrawlerItemType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Explicit IDataSourceCrawler3 version of Crawl, with the same ITrackCancel input and
		/// enumerator result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IEnumVariantSimple ESRI.ArcGIS.DataSourcesRaster.IDataSourceCrawler3.Crawl([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// Getter-only flag. Nothing in managed code stops TimeExtent from being set when this
		/// reads false.
		/// </summary>
		extern bool ESRI.ArcGIS.DataSourcesRaster.IDataSourceCrawler3.CanFilterByTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Gets and sets an ITimeExtent COM object passed as an interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ITimeExtent ESRI.ArcGIS.DataSourcesRaster.IDataSourceCrawler3.TimeExtent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Getter-only flag paired by name with Filter. As with CanFilterByTime, no managed check
		/// links them.
		/// </summary>
		extern bool ESRI.ArcGIS.DataSourcesRaster.IDataSourceCrawler3.CanFilterByExpression
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This Filter belongs to IDataSourceCrawler3. IDataSourceCrawler.Filter at the end of the
		/// class is a separate explicit implementation, so the interface the caller holds decides
		/// which accessor runs.
		/// </summary>
		extern string ESRI.ArcGIS.DataSourcesRaster.IDataSourceCrawler3.Filter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Getter-only flag; it is not consulted by the MergeItems setter in managed code.
		/// </summary>
		extern bool ESRI.ArcGIS.DataSourcesRaster.IDataSourceCrawler3.CanMergeItems
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Read-write bool with no MarshalAs attribute, so the runtime's default bool marshaling
		/// for COM applies.
		/// </summary>
		extern bool ESRI.ArcGIS.DataSourcesRaster.IDataSourceCrawler3.MergeItems
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		#endregion

		#region IFileCrawler Members

		/// <summary>
		/// The public GetPaths and ReplacePaths serve IFileCrawler and any other listed interface
		/// with matching signatures that has no explicit version here. IItemPaths2 has its own
		/// explicit pair below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPaths();

		/// <summary>
		/// pOldPaths and pNewPaths are both [In] IStringArray objects, and the call returns
		/// nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ReplacePaths([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);

		#endregion

		#region IItemPaths2 Members

		/// <summary>
		/// Explicit IItemPaths2 GetPaths, reached only through an IItemPaths2 reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IStringArray ESRI.ArcGIS.DataSourcesRaster.IItemPaths2.GetPaths();

		/// <summary>
		/// Explicit IItemPaths2 ReplacePaths, with the same two [In] string arrays.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.DataSourcesRaster.IItemPaths2.ReplacePaths([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);

		/// <summary>
		/// Like GetPaths, but takes an IItemPathsOptions object as an [In] interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPathsEx([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IItemPathsOptions pOptions);

		#endregion

        /// <summary>
        /// Explicit IDataSourceCrawler.Filter, separate from the IDataSourceCrawler3 Filter above;
        /// both pass the string as a BSTR.
        /// </summary>
        extern string IDataSourceCrawler.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Path is a BSTR property reached only through IFileCrawler.
        /// </summary>
        extern string IFileCrawler.Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// bool without MarshalAs, so the default COM bool marshaling applies to both accessors.
        /// </summary>
        extern bool IFileCrawler.Recurse { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
#pragma warning restore 1591
