/*
 * Exposes a creatable COM coclass to .NET. Because the class carries ComImport and a Guid,
 * constructing it with new asks COM to create the object registered under that CLSID. Every extern
 * InternalCall member is then forwarded by the runtime to that object rather than run in managed
 * code. The members form two groups: a raster-builder group and a persistence group covering XML
 * serialization and IStream load and save. In the builder group, a crawler goes into
 * BeginConstruction, IItemURI values come out of GetNextURI and EndConstruction, and IItemURI
 * values go into IsStale and Build. The class declares no fields of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B17DDEE1-9650-4851-8D1E-0B3A7BCDC30A")]
	[ComImport]
	public class LandsatSurfaceReflectanceBuilderClass : LandsatSurfaceReflectanceBuilder, IRasterBuilder, IRasterBuilder2, IRasterBuilderInit, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// These public virtual members serve calls made through the class reference and through
		/// interfaces they implicitly implement. A failing HRESULT from the COM side surfaces as a
		/// .NET exception, not as a return code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IDataSourceCrawler GetRecommendedCrawler([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void BeginConstruction([In][MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);

		/// <summary>
		/// crawlerItem is boxed into a VARIANT by the marshaller. For example, a string becomes
		/// VT_BSTR and an int becomes VT_I4, so the C# type chosen decides what the COM side
		/// receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void ConstructURIs([In][MarshalAs(UnmanagedType.Struct)] object crawlerItem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IItemURI GetNextURI();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IItemURIArray EndConstruction();

		/// <summary>
		/// The bool result is marshalled from a COM VARIANT_BOOL, so any nonzero value reaches .NET
		/// as true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool IsStale([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IBuilderItem Build([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		/// <summary>
		/// Calls through an IRasterBuilder2 reference bind to these explicit declarations, not to
		/// the public ones above. They still reach the same COM object and marshal their arguments
		/// the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDataSourceCrawler IRasterBuilder2.GetRecommendedCrawler([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterBuilder2.BeginConstruction([In][MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterBuilder2.ConstructURIs([In][MarshalAs(UnmanagedType.Struct)] object crawlerItem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IItemURI IRasterBuilder2.GetNextURI();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IItemURIArray IRasterBuilder2.EndConstruction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IRasterBuilder2.IsStale([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IBuilderItem IRasterBuilder2.Build([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		/// <summary>
		/// vtDataSource is passed as a VARIANT. A path string arrives as VT_BSTR, and a COM object
		/// arrives as an interface pointer inside the VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool CanBuild([In][MarshalAs(UnmanagedType.Struct)] object vtDataSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Validate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// This public GetClassID serves class-typed calls. Calls through an IPersist reference go
		/// to the explicit declaration further down. In both cases the Guid is filled by the COM
		/// side on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is a plain int passed by value, not a marshalled bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The out _ULARGE_INTEGER is a 64-bit size struct written by the COM side, so the caller
		/// needs no initial value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// The BSTR returned by COM is copied into a .NET string, and the marshaller frees the
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern public virtual string get_MinNamespaceSupported();

        /// <summary>
        /// Properties can be reached only through an IRasterBuilder reference because it is
        /// declared explicitly. Both the getter and the setter pass the property set as a COM
        /// interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet IRasterBuilder.Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}
}
