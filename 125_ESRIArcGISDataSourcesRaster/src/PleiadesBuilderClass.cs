/*
 * Declares a COM-imported raster builder whose extern members run in the COM object named by the
 * class Guid. The types link its members: GetRecommendedCrawler returns the IDataSourceCrawler
 * that BeginConstruction accepts. GetNextURI yields IItemURI values, and IsStale and Build take
 * those same values. EndConstruction returns them as an IItemURIArray.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Provides access to members that control Pleiades Builder Class.
	/// </summary>
	[Guid("a1c125df-5101-4914-abe7-5aef60f84161")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class PleiadesBuilderClass : PleiadesBuilder, IRasterBuilder2, IRasterBuilderInit
	{
		#region Methods (9) 

		// Public Methods (9) 

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IDataSourceCrawler GetRecommendedCrawler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
		public extern virtual void BeginConstruction([In, MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
		/// <summary>
		/// The crawler item arrives as a VARIANT-marshaled object, so any value an enumerator
		/// produced can be passed through without conversion.
		/// </summary>
		public extern virtual void ConstructURIs([In, MarshalAs(UnmanagedType.Struct)] object crawlerItem);
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IItemURI GetNextURI();
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IItemURIArray EndConstruction();
		public extern virtual bool IsStale([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IBuilderItem Build([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
		/// <summary>
		/// The data source is a VARIANT as well, so CanBuild accepts whatever object form the
		/// caller holds.
		/// </summary>
		public extern virtual bool CanBuild([In, MarshalAs(UnmanagedType.Struct)] object vtDataSource);
		public extern virtual void Validate();

		#endregion Methods 
	}
} // EO namespace
