/*
 * Exposes a creatable COM overview builder to .NET, with every member an extern method the runtime
 * forwards to the COM object, so state shared between calls lives there and a failing HRESULT
 * surfaces as an exception. Item URIs go out through GetNextURI and EndConstruction and come back
 * in through IsStale, Build and GenerateImage. GenerateImage needs the narrower IOverviewItemURI,
 * which OverviewItemURIClass implements.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// FCanCreate lets the runtime create the COM class named by the Guid, and
	/// ClassInterfaceType.None leaves the listed interfaces as its only COM shape.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("24939700-BA0B-439D-954E-09D6F140CB71")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class OverviewBuilderClass : OverviewBuilder, IRasterBuilder2, IRasterBuilderInit, IOverviewBuilder
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataSourceCrawler GetRecommendedCrawler([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginConstruction([In][MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConstructURIs([In][MarshalAs(UnmanagedType.Struct)] object crawlerItem);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURI GetNextURI();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURIArray EndConstruction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsStale([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBuilderItem Build([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBuild([In][MarshalAs(UnmanagedType.Struct)] object vtDataSource);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GenerateImage([In][MarshalAs(UnmanagedType.Interface)] IOverviewItemURI pItemURI);
	}
}
