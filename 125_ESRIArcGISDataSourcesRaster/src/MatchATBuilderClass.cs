/*
 * Makes a creatable COM raster builder usable from .NET through IRasterBuilder2,
 * IRasterBuilderInit and IMatchATBuilder; each extern member is dispatched by the runtime to the
 * COM object. Nothing is stored on the managed side, so any state one call leaves for the next is
 * held by the COM instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[Guid("6e34d5d3-4ae1-43bc-afb3-0c12022184d6")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MatchATBuilderClass : MatchATBuilder, IRasterBuilder2, IRasterBuilderInit, IMatchATBuilder
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataSourceCrawler GetRecommendedCrawler([MarshalAs(UnmanagedType.Interface), In] IPropertySet pDataSourceProperties);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginConstruction([MarshalAs(UnmanagedType.Interface), In] IDataSourceCrawler pCrawler);

		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so boxed
		/// primitives, strings or COM objects can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConstructURIs([MarshalAs(UnmanagedType.Struct), In] object crawlerItem);

		/// <summary>
		/// A null interface pointer from COM comes back as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURI GetNextURI();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURIArray EndConstruction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsStale([MarshalAs(UnmanagedType.Interface), In] IItemURI pItemURI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBuilderItem Build([MarshalAs(UnmanagedType.Interface), In] IItemURI pItemURI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBuild([MarshalAs(UnmanagedType.Struct), In] object vtDataSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();

        /// <summary>
        /// Explicit interface property: CameraFile is reachable only through an IMatchATBuilder
        /// reference, and both accessors marshal the value as a BSTR.
        /// </summary>
        extern string IMatchATBuilder.CameraFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	}
}
