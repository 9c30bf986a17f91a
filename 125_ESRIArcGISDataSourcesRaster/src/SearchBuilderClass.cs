using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// This is a helper that builds IItemURIs from a given datasource repository. The caller passes a datasource crawler and an IPropertySet that encapsulates connection information. This helper will construct a list of all the raster objects that the datasource reference describes.
	/// </summary>
	[Guid("C196379C-6FAD-4CC0-82AF-8DEE2A62C635")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class SearchBuilderClass : SearchBuilder, ISearchBuilder, IRasterBuilder2, IRasterBuilderInit
	{
		#region ISearchBuilder Members

		/// <summary>
		/// Returns a crawler picked for the connection described by the property set, which can
		/// then be handed to BeginConstruction.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataSourceCrawler GetRecommendedCrawler([In, MarshalAs(UnmanagedType.Interface)] IPropertySet pDataSourceProperties);

		/// <summary>
		/// The declared order is to begin with a crawler, construct URIs for crawler items, read
		/// them one by one and then end construction.
		/// </summary>
		public virtual extern void BeginConstruction([In, MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);

		/// <summary>
		/// The crawler item is marshaled as a VARIANT, so any type that COM can pack into a variant
		/// may be passed.
		/// </summary>
		public virtual extern void ConstructURIs([In, MarshalAs(UnmanagedType.Struct)] object crawlerItem);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURI GetNextURI();

		/// <summary>
		/// Collects the constructed URIs into one array once construction is over.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURIArray EndConstruction();

		#endregion

		#region IRasterBuilder Members

		public virtual extern bool IsStale([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBuilderItem Build([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		#endregion

		#region IRasterBuilder2 Members

		/// <summary>
		/// The data source is passed as a VARIANT, so callers may supply any value that COM can
		/// marshal into one.
		/// </summary>
		public virtual extern bool CanBuild([In, MarshalAs(UnmanagedType.Struct)] object vtDataSource);

		#endregion

		#region IRasterBuilderInit Members

		public virtual extern void Validate();

		#endregion

	}
}
