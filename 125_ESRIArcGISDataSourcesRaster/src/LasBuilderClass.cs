/*
 * Wraps another creatable COM builder coclass, identified by its Guid, with the same builder call
 * surface as the Landsat wrapper but no persistence members. Every member is extern InternalCall,
 * so the runtime forwards it to the COM object. None is declared explicitly, so the public methods
 * also answer calls made through IRasterBuilder2.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("DA19B110-389B-4300-9C8A-49687E41E4BD")]
	[ComImport]
	public class LasBuilderClass : LasBuilder, IRasterBuilder2, IRasterBuilderInit, ILasBuilder
	{
		/// <summary>
		/// The property set goes in as a COM interface pointer. The crawler that comes back is the
		/// type that BeginConstruction accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IDataSourceCrawler GetRecommendedCrawler([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void BeginConstruction([In][MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void ConstructURIs([In][MarshalAs(UnmanagedType.Struct)] object crawlerItem);

		/// <summary>
		/// The returned IItemURI is the type that IsStale and Build take, so the URIs produced here
		/// feed those calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IItemURI GetNextURI();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IItemURIArray EndConstruction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsStale([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IBuilderItem Build([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		/// <summary>
		/// vtDataSource travels as a VARIANT: a string becomes VT_BSTR, and the bool result comes
		/// back from a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool CanBuild([In][MarshalAs(UnmanagedType.Struct)] object vtDataSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Validate();
	}
}
