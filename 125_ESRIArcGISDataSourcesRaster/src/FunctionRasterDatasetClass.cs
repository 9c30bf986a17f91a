/*
 * Wraps a creatable COM coclass in a managed class, so .NET code can create it and call it through
 * the raster, dataset, band-collection, metadata and persistence interfaces it lists. No member
 * has a managed body. Each is declared extern with InternalCall, so the runtime forwards the call
 * to the COM object and converts each argument as its MarshalAs attribute says: BSTR strings,
 * interface pointers, or IUnknown or VARIANT objects. The class declares no fields, so all state
 * lives in the one COM object, and a public method and an explicit interface member with the same
 * name both reach that instance. Members declared as explicit interface implementations are
 * reached only after casting the object to that interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// ComImport with this Guid makes `new FunctionRasterDatasetClass()` create the COM object for
	/// that class identifier and wrap it in a runtime callable wrapper. FCanCreate marks the
	/// coclass as creatable in the type library. ClassInterfaceType.None means no automatic class
	/// interface is generated, so behavior is reached through the interfaces named on the
	/// declaration.
	/// </summary>
	[
		ComImport, 
		Guid("D0CC7770-AA1A-4FE3-BD82-1D8BB7B3781F"), 
		ClassInterface(ClassInterfaceType.None), 
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class FunctionRasterDatasetClass : FunctionRasterDataset, IFunctionRasterDataset, IFunctionRasterDataset2, IMultidimensionalRasterDataset, IRasterDataset, IRasterDataset2, IRasterDataset3, IDataset, IGeoDataset, IGeoDataset2, IRasterBandCollection, IItemPaths, INativeTypeInfo, IMetadata, IMetadataEdit, ITemporaryDataset, IRasterDatasetContainer, IPersist, IPersistStream
	{
	    /// <summary>
	    /// A caller holding an IDataset reference reaches this explicit Subsets getter, while a
	    /// caller holding the class type uses get_Subsets. Both return the result as an
	    /// IEnumDataset interface pointer.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Explicit IDataset property with both accessors. The public get_BrowseName and
        /// set_BrowseName methods offer the same pair to callers that hold the class type, and both
        /// paths reach the same COM object.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Takes the raster function as an interface pointer and its arguments as a bare IUnknown,
		/// so any COM-visible arguments object can be passed without a VARIANT wrapper.
		/// IFunctionRasterDataset2.Init, declared below with the same signature, is what callers
		/// holding that interface reach.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IRasterFunction pFunction, [In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
		
		/// <summary>
		/// Takes and returns nothing, so any effect it has is on state held inside the COM object
		/// and shows only through later reads.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void AlterDefinition();
		
		/// <summary>
		/// The UID crosses as an interface pointer, so the caller supplies a UID object rather than
		/// a string or Guid. Matches come back as an IArray.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray FindMemberFunctionsByCLSID([In, MarshalAs(UnmanagedType.Interface)] UID rasterFunctionCLSID);
		
		/// <summary>
		/// Same lookup keyed by name instead of UID. The name is marshalled as a BSTR, and results
		/// come back in an IArray as with the UID-based lookup.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray FindMemberFunctionsByName([In, MarshalAs(UnmanagedType.BStr)] string rasterFunctionName);
		
		/// <summary>
		/// Unlike the two lookups above, results come back through a ref IArray parameter rather
		/// than a return value. The caller must pass a variable, which may already hold an array,
		/// and read it after the call, because the COM side can replace the reference.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void FindMemberFunctionsArgumentsByCLSID([MarshalAs(UnmanagedType.Interface)] UID functionArgumentsCLSID, [MarshalAs(UnmanagedType.Interface)] ref IArray ppMatchingFunctionArguments);
		
		/// <summary>
		/// Takes no arguments and returns nothing. Any change it makes can be observed only through
		/// members such as Function, Arguments or MemberRasterDatasets.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Simplify();
		
		/// <summary>
		/// IFunctionRasterDataset2 exposes FullName as set-only. Reading a full name goes through
		/// get_FullName or the explicit IDataset.FullName getter near the end of the class.
		/// </summary>
		extern IName IFunctionRasterDataset2.FullName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Explicit twin of the public Init for callers holding IFunctionRasterDataset2, with the
		/// same marshalling and the same underlying object.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IFunctionRasterDataset2.Init([In, MarshalAs(UnmanagedType.Interface)] IRasterFunction pFunction, [In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
		
		/// <summary>
		/// Read-write through IFunctionRasterDataset2 but get-only through IFunctionRasterDataset
		/// near the end, so replacing the function requires a cast to this second interface.
		/// </summary>
		extern IRasterFunction IFunctionRasterDataset2.Function
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Arguments cross here as IUnknown, while the IFunctionRasterDataset getter near the end
		/// marshals them as a VARIANT (UnmanagedType.Struct). The same arguments therefore take
		/// different marshalling paths depending on which interface the caller holds.
		/// </summary>
		extern object IFunctionRasterDataset2.Arguments
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.IUnknown)]
			set;
		}
		
		/// <summary>
		/// Read-write through both function-dataset interfaces. The property set crosses as an
		/// interface pointer in each direction.
		/// </summary>
		extern IPropertySet IFunctionRasterDataset2.Properties
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Read-only here, and no setter for RasterInfo is declared on either function-dataset
		/// interface.
		/// </summary>
		extern IRasterInfo IFunctionRasterDataset2.RasterInfo
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IFunctionRasterDataset2.AlterDefinition();
		
		/// <summary>
		/// Get-only. Like MemberDatasetNames below, it returns an IArray interface pointer with no
		/// setter, so membership cannot be replaced through these two members.
		/// </summary>
		extern IArray IFunctionRasterDataset2.MemberRasterDatasets
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		extern IArray IFunctionRasterDataset2.MemberDatasetNames
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Explicit twin of the public FindMemberFunctionsByCLSID, reached when the caller holds
		/// IFunctionRasterDataset2.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IArray IFunctionRasterDataset2.FindMemberFunctionsByCLSID([In, MarshalAs(UnmanagedType.Interface)] UID rasterFunctionCLSID);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IArray IFunctionRasterDataset2.FindMemberFunctionsByName([In, MarshalAs(UnmanagedType.BStr)] string rasterFunctionName);
		
		/// <summary>
		/// Explicit twin that keeps the ref IArray result path, so callers using this interface
		/// must still pass a variable, not a value.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IFunctionRasterDataset2.FindMemberFunctionsArgumentsByCLSID([MarshalAs(UnmanagedType.Interface)] UID functionArgumentsCLSID, [MarshalAs(UnmanagedType.Interface)] ref IArray ppMatchingFunctionArguments);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IFunctionRasterDataset2.Simplify();
		
		/// <summary>
		/// MaximumVertices is passed by value as a 32-bit int. The footprint comes back as a
		/// general IGeometry, which callers cast to the geometry interface they need.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry ComputeFootprint([In] int MaximumVertices);
		
		/// <summary>
		/// This method and ClearCache below both take and return nothing, so their effect is
		/// visible only through later reads from the object.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshCache();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void ClearCache();
		
		/// <summary>
		/// Takes a geometry and returns the file list through a ref IStringArray. The caller passes
		/// a variable and reads it after the call.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void GetFiles([MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [MarshalAs(UnmanagedType.Interface)] ref IStringArray ppFiles);
		
		/// <summary>
		/// Parameterless Synchronize. The overload taking an esriMetadataSyncAction and an interval
		/// further down is a separate COM member, and C# chooses between the two by argument list.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize();
		
		/// <summary>
		/// Returns an IArray, whereas CreateRaster, CreateFullRaster and CreateDefaultRaster each
		/// return a single IRaster.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray CreateRasters();
		
		/// <summary>
		/// A plain method marked SpecialName, so code holding the class type calls get_Format().
		/// Format exists as a property only through the explicit IRasterDataset, IRasterDataset2
		/// and IRasterDataset3 implementations.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Format();
		
		/// <summary>
		/// FHidden marks this accessor as hidden in the type library so browsers of it don't list
		/// it. It still dispatches to the COM object like the other members. The flag is repeated
		/// on each SensorType accessor.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern string get_SensorType();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_CompressionType();
		
		/// <summary>
		/// Public form of CreateDefaultRaster. IRasterDataset2 and IRasterDataset3 each bind to
		/// their own explicit declaration below.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRaster CreateDefaultRaster();
		
		/// <summary>
		/// Declared public here and again explicitly for IDataset, IRasterDataset2 and
		/// IRasterDataset3. A call through each interface binds to that interface's own
		/// declaration, which is why the same member appears several times.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		
		/// <summary>
		/// The new name crosses as a BSTR and the target workspace as an interface pointer. The
		/// copy is returned as an IDataset.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
		
		/// <summary>
		/// OpenFromFile and BasicOpenFromFile both take the path as a BSTR, and each is declared
		/// again for IRasterDataset2 and IRasterDataset3.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void OpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string Path);
		
		/// <summary>
		/// index_list is marshalled as a VARIANT (UnmanagedType.Struct), so a .NET array or boxed
		/// value is converted to a VARIANT before the call.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void PrecalculateStats([In, MarshalAs(UnmanagedType.Struct)] object index_list);
		
		/// <summary>
		/// Returned as a BSTR. CompleteName exists as a property only through the explicit
		/// IRasterDataset, IRasterDataset2 and IRasterDataset3 getters.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_CompleteName();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void BasicOpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string Path);
		
		/// <summary>
		/// From here the IRasterDataset2 members are explicit implementations. A call through an
		/// IRasterDataset2 reference lands on these rather than on the public methods above.
		/// </summary>
		extern string IRasterDataset2.Format
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		extern string IRasterDataset2.SensorType
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}
		
		extern string IRasterDataset2.CompressionType
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IRaster IRasterDataset2.CreateDefaultRaster();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern bool IRasterDataset2.CanCopy();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDataset IRasterDataset2.Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IRasterDataset2.OpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string Path);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IRasterDataset2.PrecalculateStats([In, MarshalAs(UnmanagedType.Struct)] object index_list);
		
		extern string IRasterDataset2.CompleteName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IRasterDataset2.BasicOpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string Path);
		
		/// <summary>
		/// CreateRaster and CreateFullRaster are public here and reappear below as explicit
		/// IRasterDataset3 members, with no IRasterDataset2 counterpart.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRaster CreateRaster();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRaster CreateFullRaster();
		
		/// <summary>
		/// Public accessor. IsEmpty as a property exists through separate explicit getters for
		/// IRasterDataset2 and IRasterDataset3.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_IsEmpty();
		
		/// <summary>
		/// IRasterDataset3 repeats the IRasterDataset2 members with its own explicit declarations.
		/// The block and pyramid getters near the end also belong to it.
		/// </summary>
		extern string IRasterDataset3.Format
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		extern string IRasterDataset3.SensorType
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}
		
		extern string IRasterDataset3.CompressionType
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IRaster IRasterDataset3.CreateDefaultRaster();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern bool IRasterDataset3.CanCopy();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDataset IRasterDataset3.Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IRasterDataset3.OpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string Path);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IRasterDataset3.PrecalculateStats([In, MarshalAs(UnmanagedType.Struct)] object index_list);
		
		extern string IRasterDataset3.CompleteName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IRasterDataset3.BasicOpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string Path);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IRaster IRasterDataset3.CreateRaster();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IRaster IRasterDataset3.CreateFullRaster();
		
		extern bool IRasterDataset3.IsEmpty
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// The block size and pyramid level accessors return plain ints. They are declared again as
		/// explicit IRasterDataset3 getters near the end.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_BlockWidth();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_BlockHeight();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MaximumPyramidLevel();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_FirstPyramidLevel();
		
		/// <summary>
		/// Returns an IRasterLODInfos interface pointer. The explicit IRasterDataset3.LODInfos
		/// getter near the end is the property form.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterLODInfos get_LODInfos();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_CanWrite();
		
		/// <summary>
		/// Takes tlc as an IPnt, plus the raster and a pixel block supplied by the caller. It
		/// returns nothing, so any result can only come back through the objects passed in, such as
		/// PixelBlock.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock PixelBlock);
		
		/// <summary>
		/// Takes the same tlc, raster and pixel block as Read, plus an esriRasterWriteMode enum
		/// passed by value.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Write([In, MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In] esriRasterWriteMode mode, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock PixelBlock);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		
		/// <summary>
		/// Same as Read with an int PyramidLevel inserted after tlc.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void ReadPyramid([In, MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In] int PyramidLevel, [In, MarshalAs(UnmanagedType.Interface)] IRaster Raster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock PixelBlock);
		
		/// <summary>
		/// Public accessor. IDataset.Name near the end is the explicit getter used through an
		/// IDataset reference.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IName get_FullName();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_BrowseName();
		
		/// <summary>
		/// Public setter paired with get_BrowseName. The explicit IDataset.BrowseName at the top of
		/// the class offers the same pair as a property.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_BrowseName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		
		/// <summary>
		/// Returns an esriDatasetType enum by value, so no MarshalAs is needed.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern esriDatasetType get_Type();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDataset get_Subsets();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWorkspace get_Workspace();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet get_PropertySet();
		
		/// <summary>
		/// Explicit IDataset copies of CanCopy and Copy, with the same signatures as the public
		/// ones above.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern bool IDataset.CanCopy();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDataset IDataset.Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
		
		/// <summary>
		/// CanDelete and CanRename are bool queries next to Delete and Rename. This managed class
		/// does not enforce calling a query before its action.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		
		/// <summary>
		/// The new name crosses as a BSTR.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
		
		/// <summary>
		/// Public spatial reference and extent getters. IGeoDataset and IGeoDataset2 each get
		/// explicit getters of their own, the IGeoDataset ones near the end.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISpatialReference get_SpatialReference();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnvelope get_Extent();
		
		/// <summary>
		/// Explicit IGeoDataset2 getters for callers holding that interface. GeodataXform,
		/// NativeSpatialReference and NativeExtent for the same interface are declared near the
		/// end.
		/// </summary>
		extern ISpatialReference IGeoDataset2.SpatialReference
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		extern IEnvelope IGeoDataset2.Extent
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Returns an IGeodataXform pointer. get_NativeSpatialReference and get_NativeExtent follow
		/// the same pattern as the non-native pair above.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeodataXform get_GeodataXform();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISpatialReference get_NativeSpatialReference();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnvelope get_NativeExtent();
		
		/// <summary>
		/// Takes a band and an int index. AppendBand takes only the band, and AppendBands takes a
		/// whole IRasterBandCollection, so another instance of this class can be passed because it
		/// implements that interface.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IRasterBand Element, [In] int index);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		
		/// <summary>
		/// Takes only the int index of the band to remove.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);
		
		/// <summary>
		/// get_BandByName and Item are two ways to fetch one IRasterBand: by BSTR name or by int
		/// index.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterBand get_BandByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterBand Item([In] int BandIndex);
		
		/// <summary>
		/// The new name and Format cross as BSTRs and the workspace as an interface pointer, and
		/// the result is an IDataset. MakePermanentAs below takes the same three arguments in the
		/// same order.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset SaveAs([In, MarshalAs(UnmanagedType.BStr)] string new_name, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace worksp, [In, MarshalAs(UnmanagedType.BStr)] string Format);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void AppendBand([In, MarshalAs(UnmanagedType.Interface)] IRasterBand Element);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void AppendBands([In, MarshalAs(UnmanagedType.Interface)] IRasterBandCollection Bands);
		
		/// <summary>
		/// Count exists only as this explicit IRasterBandCollection getter, with no public
		/// get_Count, so reading it needs a cast to that interface.
		/// </summary>
		extern int IRasterBandCollection.Count { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
		
		/// <summary>
		/// Returns paths as an IStringArray. ReplacePaths below takes the old and new paths as two
		/// separate IStringArray objects.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IStringArray GetPaths();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In, MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INativeType get_NativeType();
		
		/// <summary>
		/// get_Metadata and set_Metadata form the public pair. The explicit IMetadata.Metadata
		/// property at the end of the class offers both accessors to callers holding IMetadata.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet get_Metadata();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Metadata([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
		
		/// <summary>
		/// Takes an esriMetadataSyncAction and an int interval by value. It is a different COM
		/// member from the parameterless Synchronize above.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_CanEditMetadata();
		
		/// <summary>
		/// Returns a bool. MakePermanent takes no arguments, while MakePermanentAs takes a name,
		/// workspace and format like SaveAs.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsTemporary();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void MakePermanent();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset MakePermanentAs([In, MarshalAs(UnmanagedType.BStr)] string new_name, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In, MarshalAs(UnmanagedType.BStr)] string Format);
		
		/// <summary>
		/// Returns an int count. The lookups below take an int SubdatasetID, except
		/// GetSubRasterDatasetByName, which takes a BSTR name.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern int GetSubRasterDatasetCount();
		
		/// <summary>
		/// GetSubRasterDatasetName and GetSubRasterDatasetCompleteName return BSTRs, while
		/// GetSubRasterDatasetFullName returns an IName pointer.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSubRasterDatasetName([In] int SubdatasetID);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSubRasterDatasetCompleteName([In] int SubdatasetID);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IName GetSubRasterDatasetFullName([In] int SubdatasetID);
		
		/// <summary>
		/// The by-ID and by-name lookups both return an IRasterDataset interface pointer.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterDataset GetSubRasterDatasetByID([In] int SubdatasetID);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterDataset GetSubRasterDatasetByName([In, MarshalAs(UnmanagedType.BStr)] string SubdatasetName);
		
		/// <summary>
		/// Writes the class identifier into an out Guid. This public method matches IPersist, and
		/// the explicit IPersistStream.GetClassID below serves callers holding IPersistStream.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		/// <summary>
		/// Load and Save form the IPersistStream pair. Save writes the object's state to an IStream
		/// and Load reads it back, both taking the stream as an interface pointer.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		
		/// <summary>
		/// fClearDirty is an int rather than a bool. Under IPersistStream a nonzero value asks the
		/// object to clear its dirty flag after saving, and zero leaves the flag as it was.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		
		/// <summary>
		/// Reports through an out _ULARGE_INTEGER the size a Save may need, so a caller can size
		/// the stream before writing.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		// IGeoDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Explicit IGeoDataset extent getter, mirroring the public get_Extent.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IRasterDataset members, as the interface declares them.
		extern string IRasterDataset.Format { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Carries FHidden like the other SensorType accessors.
		/// </summary>
		extern string IRasterDataset.SensorType { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] get; }
		extern string IRasterDataset.CompressionType { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern string IRasterDataset.CompleteName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// IRasterDataset2 members, as the interface declares them.
		extern bool IRasterDataset2.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// IRasterDataset3 members, as the interface declares them.
		extern int IRasterDataset3.BlockWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// BlockHeight and the pyramid getters after it are explicit IRasterDataset3 properties
		/// over the public get_ methods of the same names.
		/// </summary>
		extern int IRasterDataset3.BlockHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern int IRasterDataset3.MaximumPyramidLevel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern int IRasterDataset3.FirstPyramidLevel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IRasterLODInfos IRasterDataset3.LODInfos { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern bool IRasterDataset3.CanWrite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		// IGeoDataset2 members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.IGeodataXform IGeoDataset2.GeodataXform { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Native spatial reference and extent for IGeoDataset2 callers, mirroring
		/// get_NativeSpatialReference and get_NativeExtent.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset2.NativeSpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset2.NativeExtent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		// IDataset members, as the interface declares them.
		extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// Explicit IDataset getter. Since IFunctionRasterDataset2.FullName is set-only, reading
		/// and writing the full name go through different interfaces.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// Unlike get_Workspace, this declares no MarshalAs on its return. For an interface-typed
	    /// return, default interop marshalling is already an interface pointer.
	    /// </summary>
	    extern IWorkspace IDataset.Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// No BStr attribute here, unlike get_Category. A string returned through COM interop is
	    /// marshalled as a BSTR by default.
	    /// </summary>
	    extern string IDataset.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Arguments come back as a VARIANT here and are get-only. Setting them needs
        /// IFunctionRasterDataset2.
        /// </summary>
        extern object IFunctionRasterDataset.Arguments { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        extern IRasterFunction IFunctionRasterDataset.Function { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Properties is read-write on both function-dataset interfaces.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet IFunctionRasterDataset.Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern IRasterInfo IFunctionRasterDataset.RasterInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Explicit IMetadata property with both accessors, over the same object that get_Metadata
        /// and set_Metadata reach.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
