/*
 * Declares a managed binding for a COM coclass: each member is extern, so every call is forwarded
 * to the native object that the runtime creates from the class identifier. The same operations
 * appear twice, once as public virtual methods and again as explicit interface members. Which
 * native slot a call reaches therefore depends on the type of the reference the caller holds.
 * Crawl takes a cancel tracker and hands back an enumerator. The crawler also carries thread, path
 * and persistence settings that can be read, replaced, serialized to XML or saved to a stream.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	/// <summary>
	/// FCanCreate lets managed code create the object with new. ComImport makes the runtime obtain
	/// that object from COM through the Guid. ClassInterfaceType.None generates no class interface,
	/// so clients reach the object through the interfaces listed below.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("C41E9800-C4D2-493A-A9F3-78479F4C20F8")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class ScientificDataCrawlerClass : 
		ScientificDataCrawler, IScientificDataCrawler, 
		IDataSourceCrawler, IDataSourceCrawler2, IDataSourceCrawler3, IThreadedOperationParameters, IThreadedOperationParameters2, IFileCrawler, IFileCrawler2, IFileCrawler3, IItemPaths, IItemPaths2, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport
	{
		/// <summary>
		/// A public member also implements any listed interface member with the same signature that
		/// is not declared explicitly below. Callers holding an IDataSourceCrawler2 or
		/// IDataSourceCrawler3 reference reach the explicit Crawl declarations instead.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual public extern IEnumVariantSimple Crawl([In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumVariantSimple IDataSourceCrawler2.Crawl([In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		extern esriCrawlerDataSourceType IDataSourceCrawler3.CrawlerItemType
		{
			get;
		}
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumVariantSimple IDataSourceCrawler3.Crawl([In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		extern bool IDataSourceCrawler3.CanFilterByTime
		{
			get;
		}
		/// <summary>
		/// The value crosses as a COM interface pointer in both directions; the setter's parameter
		/// is marked In, so nothing is copied back to the caller.
		/// </summary>
		extern ITimeExtent IDataSourceCrawler3.TimeExtent
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern bool IDataSourceCrawler3.CanFilterByExpression
		{
			get;
		}
		/// <summary>
		/// The filter string is converted to a BSTR on the way in and back to a managed string on
		/// the way out.
		/// </summary>
		extern string IDataSourceCrawler3.Filter
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern bool IDataSourceCrawler3.CanMergeItems
		{
			get;
		}
		extern bool IDataSourceCrawler3.MergeItems
		{
			get;
			[param: In]
			set;
		}
		/// <summary>
		/// Because the count is passed by ref, the caller's int is sent in and the callee can
		/// overwrite it with its result.
		/// </summary>
		virtual public extern void RecommendedNumThreads(ref int pRecommendedNumThreads);
		extern string IThreadedOperationParameters2.ServerName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern int IThreadedOperationParameters2.NumThreads
		{
			get;
			[param: In]
			set;
		}
		extern void IThreadedOperationParameters2.RecommendedNumThreads(ref int pRecommendedNumThreads);
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual public extern IStringArray GetPaths();
		virtual public extern void ReplacePaths([In][MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In][MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IStringArray IItemPaths2.GetPaths();
		extern void IItemPaths2.ReplacePaths([In][MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In][MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual public extern IStringArray GetPathsEx([In][MarshalAs(UnmanagedType.Interface)] IItemPathsOptions pOptions);
		virtual public extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		virtual public extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		virtual public extern void GetClassID(out System.Guid pClassID);
		virtual public extern void IsDirty();
		virtual public extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int rather than a bool, following the IPersistStream signature, where
		/// a nonzero value asks the object to clear its dirty flag after saving.
		/// </summary>
		virtual public extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		virtual public extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		extern void IPersist.GetClassID(out System.Guid pClassID);
		/// <summary>
		/// SpecialName marks this as a property accessor exposed as a plain method, so callers
		/// invoke get_MinNamespaceSupported() directly.
		/// </summary>
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		virtual public extern string get_MinNamespaceSupported();

        /// <summary>
        /// Each accessor carries InternalCall, and these members are explicit, so they are
        /// reachable only through an IDataSourceCrawler or IFileCrawler reference.
        /// </summary>
        extern string IDataSourceCrawler.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IFileCrawler.Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool IFileCrawler.Recurse { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
