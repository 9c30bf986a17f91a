/*
 * Exposes a native COM crawler object to .NET. It enumerates what it finds under a file path,
 * reports or rewrites the paths it holds, and saves itself to a stream or to XML. Every member is
 * an extern InternalCall, so the runtime forwards each call to the native object and no logic runs
 * in C#. The class has no managed fields, so any state the crawler keeps lives in the native
 * object behind all the listed interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// ComImport with this Guid makes `new SuperViewFileCrawlerClass()` create the registered COM
	/// object by its class ID. ClassInterfaceType.None means no extra class interface is generated,
	/// so callers work through the listed interfaces.
	/// </summary>
	[Guid("21E04267-11EB-4B0D-8B27-0B2FBE8160A6")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SuperViewFileCrawlerClass : SuperViewFileCrawler, IDataSourceCrawler2, IFileCrawler, IFileCrawler2, IFileCrawler3, IItemPaths, IItemPaths2, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport
	{
		/// <summary>
		/// Returns an enumerator over the native crawl's results. pTrackCancel crosses as a COM
		/// interface pointer, so a null reference goes across as a null pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumVariantSimple Crawl([In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IStringArray GetPaths();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplacePaths([In][MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In][MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// These are explicit IItemPaths2 bindings, reached only after casting to IItemPaths2. The
		/// public GetPaths and ReplacePaths above answer calls made through the class or through
		/// IItemPaths.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IStringArray IItemPaths2.GetPaths();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IItemPaths2.ReplacePaths([In][MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In][MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IStringArray GetPathsEx([In][MarshalAs(UnmanagedType.Interface)] IItemPathsOptions pOptions);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is a Win32 BOOL carried as an int. As IPersistStream defines, a nonzero
		/// value asks the object to clear its dirty flag after writing to pstm.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// IPersist.GetClassID is bound apart from the public GetClassID, which then serves
		/// IPersistStream. A caller holding an IPersist reference lands here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

        /// <summary>
        /// Filter, Path and Recurse have no public accessors. They are reachable only by casting to
        /// IDataSourceCrawler or IFileCrawler, and their strings cross as BSTRs.
        /// </summary>
        extern string IDataSourceCrawler.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IFileCrawler.Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool IFileCrawler.Recurse { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
