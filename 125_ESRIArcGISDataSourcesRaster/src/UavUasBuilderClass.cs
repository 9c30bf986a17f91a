/*
 * Wraps the UavUasBuilder COM object, a creatable raster builder that also persists through XML
 * and streams. All members are extern InternalCall stubs on a ComImport class with no class
 * interface, so each call runs in the COM object and a failing HRESULT becomes an exception. The
 * public builder methods serve IRasterBuilder, while same-named IRasterBuilder2 copies and the
 * IUavUasBuilder and IRasterBuilder properties are explicit and need a reference of the owning
 * interface. The class keeps no managed state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;

#pragma warning disable 1591

namespace ESRI.ArcGIS.DataSourcesRaster
{
	
	
	#region The CoClass UavUasBuilderClass
	/// <summary>
	/// Represent an COM object of CoClass UavUasBuilder, with a known set of COM Interfaces and C# classes
	/// Sample declaration and assignment: UavUasBuilder obj = new UavUasBuilderClass();
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("6871D3EF-8F84-4F9D-9795-AA5B39318D34")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class UavUasBuilderClass : UavUasBuilder, IUavUasBuilder, IRasterBuilder, IRasterBuilder2, IRasterBuilderInit, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// Takes data source settings as an IPropertySet and returns an IDataSourceCrawler, the
		/// same type BeginConstruction accepts.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataSourceCrawler GetRecommendedCrawler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void BeginConstruction([In, MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
		/// <summary>
		/// crawlerItem is a VARIANT, so its contents depend on how the marshaller converts the
		/// managed object: a string becomes a BSTR, a COM object an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ConstructURIs([In, MarshalAs(UnmanagedType.Struct)] object crawlerItem);
		/// <summary>
		/// Returns one IItemURI per call as an interface pointer; a null pointer reaches managed
		/// code as null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURI GetNextURI();
		/// <summary>
		/// Returns an IItemURIArray, the collection type matching the single IItemURI values from
		/// GetNextURI.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURIArray EndConstruction();
		/// <summary>
		/// Takes an IItemURI and returns a bool; Build below takes the same IItemURI type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsStale([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
		/// <summary>
		/// Returns an IBuilderItem interface for the given IItemURI.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBuilderItem Build([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
		/// <summary>
		/// This and the next six members restate the builder methods as explicit IRasterBuilder2
		/// implementations; they fill IRasterBuilder2's slots and are reached only through a cast
		/// to that interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDataSourceCrawler IRasterBuilder2.GetRecommendedCrawler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRasterBuilder2.BeginConstruction([In, MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRasterBuilder2.ConstructURIs([In, MarshalAs(UnmanagedType.Struct)] object crawlerItem);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IItemURI IRasterBuilder2.GetNextURI();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IItemURIArray IRasterBuilder2.EndConstruction();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool IRasterBuilder2.IsStale([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IBuilderItem IRasterBuilder2.Build([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
		/// <summary>
		/// vtDataSource is a VARIANT, so either a string or a COM object can be passed; the answer
		/// comes back as a bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanBuild([In, MarshalAs(UnmanagedType.Struct)] object vtDataSource);
		/// <summary>
		/// Takes no input and returns nothing, so a problem can reach the caller only as an
		/// exception from a failing HRESULT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// Get-only BSTR property from IXMLVersionSupport.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// This public GetClassID serves IPersistStream; the explicit IPersist version further down
		/// takes IPersist's slot, the reverse of the split in the two trend wrappers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL carried as int: 0 is false, any other value true.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Builder settings as an IPropertySet, readable and writable only through an
        /// IRasterBuilder reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet IRasterBuilder.Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// A double passed by value with no managed range check, reached through IUavUasBuilder.
        /// </summary>
        extern double IUavUasBuilder.EstimatedFlightHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A string marshalled as BSTR in both directions; a managed null crosses as a null BSTR.
        /// </summary>
        extern string IUavUasBuilder.OrientationFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// An IPropertySet interface pointer, separate from IRasterBuilder.Properties above.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet IUavUasBuilder.OrientationParameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}
	#endregion
}
#pragma warning restore 1591
