/*
 * Wraps a native COM file crawler whose members are all InternalCall stubs forwarded to the native
 * instance created from the class's CLSID. Its settings (Filter, Path, Recurse) are explicit
 * interface members, so they are read and written through IDataSourceCrawler or IFileCrawler
 * references. Crawl takes an ITrackCancel and returns an IEnumVariantSimple. GetPaths and
 * ReplacePaths appear twice: the public pair answers calls on the class and on IItemPaths, the
 * explicit pair answers IItemPaths2 calls, and both reach the same native object.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using ESRI.ArcGIS.esriSystem;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("846CDCAF-1C49-4AB5-8790-AD680AB4236D"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class KompsatFileCrawlerClass : KompsatFileCrawler, IDataSourceCrawler2, IFileCrawler, IFileCrawler2, IFileCrawler3, IItemPaths, IItemPaths2
    {
        /// <summary>
        /// The returned enumerator is a wrapped COM interface pointer; the class declares no
        /// fields, so no results are cached on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumVariantSimple Crawl([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStringArray GetPaths();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In, MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);
        /// <summary>
        /// A reference typed as IItemPaths2 calls this explicit stub rather than the public
        /// GetPaths above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IStringArray IItemPaths2.GetPaths();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IItemPaths2.ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In, MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);
        /// <summary>
        /// GetPathsEx is public, so it can be called on the class reference, and takes its options
        /// as an IItemPathsOptions object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStringArray GetPathsEx([In, MarshalAs(UnmanagedType.Interface)] IItemPathsOptions pOptions);

        /// <summary>
        /// Each accessor carries its own InternalCall and BSTR marshaling; because the property is
        /// explicit, it can only be used after casting to IDataSourceCrawler.
        /// </summary>
        extern string IDataSourceCrawler.Filter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string IFileCrawler.Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Recurse has no MarshalAs, so its value crosses with the default bool marshaling that COM
        /// interop applies.
        /// </summary>
        extern bool IFileCrawler.Recurse { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
