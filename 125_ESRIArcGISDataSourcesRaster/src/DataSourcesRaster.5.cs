/*
 * Declares COM interop wrappers for six native raster types: SkySatBuilder,
 * SlopeFunctionArguments, SlopeFunction, SocetSetBuilder, SpatialPartitions and SpeckleFilter.
 * Each pairs an interface marked CoClass, so `new` on the interface creates the matching class,
 * with a ComImport class of the same Guid whose extern members hand every call to the native
 * object. No member body runs in managed code, and the classes hold no managed fields, so all
 * state lives in the COM object. The runtime marshals each argument by its MarshalAs setting and
 * throws a failing HRESULT as an exception. Nothing here checks call order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Because of CoClass, `new SkySatBuilder()` compiles to creating SkySatBuilderClass. The
	/// result can be cast to any listed interface, and each such cast becomes a COM QueryInterface
	/// on the native object.
	/// </summary>
	[Guid("98C830DF-6C04-421F-A8EE-527F3104DEA0")]
	[ComImport]
	[CoClass(typeof(SkySatBuilderClass))]
	public interface SkySatBuilder : IRasterBuilder2, IRasterBuilderInit, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
	}

	/// <summary>
	/// ComImport with ClassInterface None exposes no generated class interface to COM. Callers work
	/// through the listed interfaces, and FCanCreate marks the type as creatable.
	/// </summary>
	[ComImport]
	[Guid("98C830DF-6C04-421F-A8EE-527F3104DEA0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SkySatBuilderClass : SkySatBuilder, IRasterBuilder2, IRasterBuilderInit, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// The property set crosses as an interface pointer. The crawler that comes back is a live
		/// COM object owned by the runtime wrapper, not a managed copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataSourceCrawler GetRecommendedCrawler([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);

		/// <summary>
		/// Takes the crawler as an interface pointer. Any state it sets up stays inside the native
		/// builder between this call and the later construction calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginConstruction([In] [MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);

		/// <summary>
		/// `object` marshals as a VARIANT, so the caller may pass a boxed primitive, a string or a
		/// COM object. A value the marshaler cannot convert to a VARIANT fails before the native
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConstructURIs([In] [MarshalAs(UnmanagedType.Struct)] object crawlerItem);

		/// <summary>
		/// Returns one URI object per call. The end condition is decided natively and is not
		/// visible from this declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURI GetNextURI();

		/// <summary>
		/// Returns the URI collection as a single COM array interface rather than a managed
		/// collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURIArray EndConstruction();

		/// <summary>
		/// The native boolean result is converted to a managed bool by the marshaler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsStale([In] [MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		/// <summary>
		/// Returns the built item as an interface pointer wrapped for managed use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBuilderItem Build([In] [MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		/// <summary>
		/// The data source arrives as a VARIANT, the same as crawlerItem in ConstructURIs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBuild([In] [MarshalAs(UnmanagedType.Struct)] object vtDataSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();

		/// <summary>
		/// IPersist and IPersistStream each declare GetClassID. This public member fills the
		/// IPersist slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// Explicit implementation for the IPersistStream slot. Removing it, or merging it with the
		/// public one, would shift that interface's vtable layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		/// <summary>
		/// Declared void, so a success code reaches managed callers only as a normal return, and a
		/// failing HRESULT arrives as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// The stream is passed as an interface pointer. Reading and positioning within it happen
		/// natively.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is a 32-bit integer flag, not a bool. Pass 0 to keep the dirty state or a
		/// nonzero value to clear it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The native side fills the out struct, which matches the unmanaged 64-bit unsigned size
		/// layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// The getter marshals a BSTR into a managed string.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	/// <summary>
	/// The interface lists two generations of the argument interfaces plus slope and scaling
	/// arguments, so one object answers all of them through QueryInterface.
	/// </summary>
	[Guid("C39388B1-0EB2-4B50-97F6-47BEB2C60D86")]
	[ComImport]
	[CoClass(typeof(SlopeFunctionArgumentsClass))]
	public interface SlopeFunctionArguments : IRasterFunctionArguments, IRasterFunctionArguments2, ISlopeFunctionArguments, ISlopeScalingArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
	}

	/// <summary>
	/// Shares its Guid with the SlopeFunctionArguments interface, like the other interface and
	/// class pairs in this namespace.
	/// </summary>
	[ComImport]
	[Guid("C39388B1-0EB2-4B50-97F6-47BEB2C60D86")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SlopeFunctionArgumentsClass : SlopeFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, ISlopeFunctionArguments, ISlopeScalingArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// Looks up an argument by name and returns its VARIANT boxed as object. A name the native
		/// side rejects surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// The value travels as a VARIANT, so numbers, strings and COM objects are all accepted if
		/// the marshaler can convert them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// Takes a row and a property set, both as interface pointers. What is read from them is
		/// decided natively.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resolve([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

		/// <summary>
		/// The template arguments are typed as the first-generation interface, so any object
		/// implementing it can be supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		/// <summary>
		/// Explicit implementations give IRasterFunctionArguments2 its own vtable slots. The public
		/// members above serve IRasterFunctionArguments, and each interface needs its own entries
		/// in declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRasterFunctionArguments2.GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Second-interface counterpart of the public PutValue, with the same marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.PutValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Remove([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.RemoveAll();

		/// <summary>
		/// Counterpart of the public Resolve for IRasterFunctionArguments2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Resolve([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Update([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IJSONObject ToJSON();

		/// <summary>
		/// pOptRFTMapper is passed as an interface pointer. Passing null sends a null pointer, and
		/// how the native side treats it is not shown here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromJSON([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IJSONObject pJSON, [In] [MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

		/// <summary>
		/// Public slot for IPersist. The explicit member after it serves IPersistStream, mirroring
		/// SkySatBuilderClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// Same integer flag convention for fClearDirty as in the other classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		// IRasterFunctionArguments2 members, as the interface declares them.
		extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Returns a COM variant array wrapper, not a managed array.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// A string array interface, typed the same as Names.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Combines the raster function contract with persistence and the memory utility interface on
	/// one COM object.
	/// </summary>
	[Guid("BAF9A2DE-8B1A-4DC5-AEAE-138E2A7BCF3D")]
	[ComImport]
	[CoClass(typeof(SlopeFunctionClass))]
	public interface SlopeFunction : IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, IRasterFunctionMemoryUtil
	{
	}

	/// <summary>
	/// Creatable wrapper with no class interface, carrying the same Guid as SlopeFunction.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("BAF9A2DE-8B1A-4DC5-AEAE-138E2A7BCF3D")]
	public class SlopeFunctionClass : SlopeFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, IRasterFunctionMemoryUtil
	{
		/// <summary>
		/// Marshaled as IUnknown, so any COM object compiles here. Whether it is an acceptable
		/// arguments object is checked only natively, and a rejection arrives as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		/// <summary>
		/// Takes no arguments, so it works only on state already held by the native function
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		/// <summary>
		/// All three parameters are interface pointers. Any pixel output is written into the
		/// supplied pixel block, not returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// availFraction is passed as a double. The native side writes the two counts into pbRows
		/// and pbCols, which the caller reads after the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetWorkingPixelBlockSize([In] [MarshalAs(UnmanagedType.Interface)] IRawBlocks pRawBlocks, [In] double availFraction, out int pbRows, out int pbCols);
	}

	/// <summary>
	/// Lists only the two builder interfaces, so unlike SkySatBuilder it declares no persistence or
	/// XML members.
	/// </summary>
	[Guid("479A6290-46B1-4C6B-AD93-58BD17C83FA1")]
	[ComImport]
	[CoClass(typeof(SocetSetBuilderClass))]
	public interface SocetSetBuilder : IRasterBuilder2, IRasterBuilderInit
	{
	}

	/// <summary>
	/// Implements the same eight builder methods, with the same marshaling, as SkySatBuilderClass.
	/// </summary>
	[ComImport]
	[Guid("479A6290-46B1-4C6B-AD93-58BD17C83FA1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SocetSetBuilderClass : SocetSetBuilder, IRasterBuilder2, IRasterBuilderInit
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataSourceCrawler GetRecommendedCrawler([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pDataSourceProperties);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginConstruction([In] [MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConstructURIs([In] [MarshalAs(UnmanagedType.Struct)] object crawlerItem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURI GetNextURI();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURIArray EndConstruction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsStale([In] [MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBuilderItem Build([In] [MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBuild([In] [MarshalAs(UnmanagedType.Struct)] object vtDataSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
	}

	/// <summary>
	/// Pairs the partitions interface with a simple VARIANT enumerator on the same object.
	/// </summary>
	[Guid("C815A23C-8525-4D6E-BCDB-B857B69E7738")]
	[ComImport]
	[CoClass(typeof(SpatialPartitionsClass))]
	public interface SpatialPartitions : ISpatialPartitions, ESRI.ArcGIS.esriSystem.IEnumVariantSimple
	{
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("C815A23C-8525-4D6E-BCDB-B857B69E7738")]
	public class SpatialPartitionsClass : SpatialPartitions, ISpatialPartitions, ESRI.ArcGIS.esriSystem.IEnumVariantSimple
	{
		/// <summary>
		/// The feature class, filter and cancel tracker are interface pointers. bExportExtents is a
		/// plain flag marshaled with the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pQueryFilter, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [In] bool bExportExtents);

		/// <summary>
		/// Each call returns the next element as a VARIANT boxed into object. How the end of the
		/// sequence is signalled is decided natively.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Next();

		/// <summary>
		/// Restarts enumeration inside the native object, with no managed state to reset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
	}

	[Guid("5FD8DD36-A4B1-484B-8EDA-B3888CB7977D")]
	[ComImport]
	[CoClass(typeof(SpeckleFilterClass))]
	public interface SpeckleFilter : IPixelFilter, ISpeckleFilter
	{
	}

	/// <summary>
	/// The filter-size and center-position methods appear twice because IPixelFilter and
	/// ISpeckleFilter each declare them.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("5FD8DD36-A4B1-484B-8EDA-B3888CB7977D")]
	public class SpeckleFilterClass : SpeckleFilter, IPixelFilter, ISpeckleFilter
	{
		/// <summary>
		/// Both ref parameters go in with the caller's values and come back with whatever the
		/// native side writes. FHidden only hides the method in type-library browsers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void GetSize([In] [Out] ref int Columns, [In] [Out] ref int Rows);

		/// <summary>
		/// Uses the same in-and-out ref convention as GetSize, applied to the column and row
		/// position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void GetCenterPosition([In] [Out] ref int atColumn, [In] [Out] ref int atRow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Filter([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pBlock);

		/// <summary>
		/// Passes the two sizes by value. It is declared once because only ISpeckleFilter needs it
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSize([In] int nColumns, [In] int nRows);

		/// <summary>
		/// Explicit implementation for the ISpeckleFilter slot, separate from the hidden
		/// IPixelFilter version above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISpeckleFilter.GetSize([In] [Out] ref int nColumns, [In] [Out] ref int nRows);

		/// <summary>
		/// Counterpart of GetCenterPosition for the ISpeckleFilter vtable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISpeckleFilter.GetCenterPosition([In] [Out] ref int atColumn, [In] [Out] ref int atRow);
	}
}
