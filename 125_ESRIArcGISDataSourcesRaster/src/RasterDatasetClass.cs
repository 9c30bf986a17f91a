/*
 * Wraps a COM raster dataset object for managed code. Constructing the class asks the runtime to
 * create the registered COM class with the GUID below. Every member is extern, so each call goes
 * to that COM object and no managed body runs. One object is exposed through many interfaces.
 * Members shared by several interface versions are declared once per interface, so a caller
 * holding any one of those interfaces finds a matching member. Public virtual methods can be
 * called on the class reference. Explicit interface members are reached only after a cast to their
 * interface.
 */
using System;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// ComImport with this Guid makes new RasterDatasetClass() create the COM class registered
	/// under that CLSID. If nothing is registered under it, construction throws a COMException
	/// instead of returning an object. ClassInterfaceType.None means no class interface is
	/// generated, so COM clients see only the interfaces listed after the base. No member sets
	/// PreserveSig, so a failing HRESULT from any call comes back to managed code as an exception.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7ACA3D07-0629-11D2-8D24-0000F8780535")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterDatasetClass: ESRI.ArcGIS.DataSourcesRaster.RasterDataset, ESRI.ArcGIS.Geodatabase.IRasterDataset, ESRI.ArcGIS.Geodatabase.IRasterDataset2, ESRI.ArcGIS.Geodatabase.IRasterDataset3, ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit, ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit2, ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3, ESRI.ArcGIS.Geodatabase.IDataset, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.Geodatabase.IGeoDatasetSchemaEdit, ESRI.ArcGIS.Geodatabase.IGeoDatasetSchemaEdit2, IRasterBandCollection, IRasterPyramid, IRasterPyramid2, IRasterPyramid3, IRasterPyramid4, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit, ESRI.ArcGIS.Geodatabase.INativeTypeInfo, ITemporaryDataset, ESRI.ArcGIS.Geodatabase.IDatasetAnalyze, ESRI.ArcGIS.Geodatabase.IDatasetFileStat, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, IWorldFileExport, IWorldFileExport2, IRasterDatasetJukebox, ESRI.ArcGIS.Geodatabase.ISaveAs, ESRI.ArcGIS.Geodatabase.ISaveAs2, IRawBlocks
	{
	    /// <summary>
	    /// Explicit IDataset property with an InternalCall getter, so the runtime supplies its
	    /// body. MarshalAs(Interface) returns the enumerator as a COM interface pointer wrapped in
	    /// a runtime callable wrapper.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both accessors are runtime-supplied and reachable only through an IDataset reference.
        /// The public get_BrowseName and set_BrowseName methods further down give callers on the
        /// class reference a method-style route without a cast.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		#region IRasterDataset Implementation
		/// <summary>
		/// The get_ prefix spells a getter as an ordinary public method, so code holding a
		/// RasterDatasetClass can call it directly. The IRasterDataset.Format property near the end
		/// of the class is reached only through that interface.
		/// </summary>
		public extern virtual string get_Format();

		/// <summary>
		/// FHidden marks the member as one a type-library browser should not display; it stays
		/// callable.
		/// </summary>
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public extern virtual string get_SensorType();

		public extern virtual string get_CompressionType();

		/// <summary>
		/// The returned IRaster is a runtime callable wrapper. The COM object behind it is released
		/// when the wrapper is collected, or earlier if Marshal.ReleaseComObject is called on it.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Geodatabase.IRaster CreateDefaultRaster();

		public extern virtual bool CanCopy();

		/// <summary>
		/// Copy takes the new name and target workspace and returns the copy as an IDataset.
		/// CanCopy is a separate round trip that nothing here ties to Copy, so a failure inside
		/// Copy still arrives as an exception.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Geodatabase.IDataset Copy(string copyName,ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

		/// <summary>
		/// The path goes across as a COM string. The method returns nothing, so whatever it loads
		/// stays inside this same COM object for later calls on this wrapper.
		/// </summary>
		public extern virtual void OpenFromFile(string Path);

		/// <summary>
		/// index_list is typed object, so the interop layer passes it as a COM VARIANT. The managed
		/// value chosen decides the VARIANT the COM side gets: an int[] becomes a SAFEARRAY of
		/// 4-byte integers, and null becomes an empty VARIANT.
		/// </summary>
		public extern virtual void PrecalculateStats(object index_list);

		public extern virtual string get_CompleteName();

		public extern virtual void BasicOpenFromFile(string Path);

		#region IRasterDataset2 Implementation
		/// <summary>
		/// IRasterDataset2 repeats the IRasterDataset members, so each needs its own explicit
		/// declaration here. Calls through either interface reach the single COM object behind this
		/// wrapper.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IRasterDataset2.Format
		{
			get;
		}

		extern string ESRI.ArcGIS.Geodatabase.IRasterDataset2.SensorType
		{
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
			get;
		}

		extern string ESRI.ArcGIS.Geodatabase.IRasterDataset2.CompressionType
		{
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IRaster ESRI.ArcGIS.Geodatabase.IRasterDataset2.CreateDefaultRaster();

		extern bool ESRI.ArcGIS.Geodatabase.IRasterDataset2.CanCopy();

		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IRasterDataset2.Copy(string copyName,ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDataset2.OpenFromFile(string Path);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDataset2.PrecalculateStats(object index_list);

		extern string ESRI.ArcGIS.Geodatabase.IRasterDataset2.CompleteName
		{
			get;
		}

		extern void ESRI.ArcGIS.Geodatabase.IRasterDataset2.BasicOpenFromFile(string Path);
		#endregion

		/// <summary>
		/// CreateRaster and CreateFullRaster each return a fresh IRaster wrapper. Each wrapper
		/// holds its own reference to the COM object it was handed, independent of this dataset
		/// wrapper.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Geodatabase.IRaster CreateRaster();

		public extern virtual ESRI.ArcGIS.Geodatabase.IRaster CreateFullRaster();

		/// <summary>
		/// The bool result crosses as a COM boolean and is converted by the interop layer. The
		/// IsEmpty properties on IRasterDataset2 and IRasterDataset3 are separate explicit
		/// declarations reached by casting.
		/// </summary>
		public extern virtual bool get_IsEmpty();

		#region IRasterDataset3 Implementation
		/// <summary>
		/// IRasterDataset3 declares the earlier members again. It also declares CreateRaster,
		/// CreateFullRaster and IsEmpty here, plus the block-size, pyramid-level, LODInfos and
		/// CanWrite properties near the end of the class.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IRasterDataset3.Format
		{
			get;
		}

		extern string ESRI.ArcGIS.Geodatabase.IRasterDataset3.SensorType
		{
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
			get;
		}

		extern string ESRI.ArcGIS.Geodatabase.IRasterDataset3.CompressionType
		{
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IRaster ESRI.ArcGIS.Geodatabase.IRasterDataset3.CreateDefaultRaster();

		extern bool ESRI.ArcGIS.Geodatabase.IRasterDataset3.CanCopy();

		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IRasterDataset3.Copy(string copyName,ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDataset3.OpenFromFile(string Path);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDataset3.PrecalculateStats(object index_list);

		extern string ESRI.ArcGIS.Geodatabase.IRasterDataset3.CompleteName
		{
			get;
		}

		extern void ESRI.ArcGIS.Geodatabase.IRasterDataset3.BasicOpenFromFile(string Path);

		extern ESRI.ArcGIS.Geodatabase.IRaster ESRI.ArcGIS.Geodatabase.IRasterDataset3.CreateRaster();

		extern ESRI.ArcGIS.Geodatabase.IRaster ESRI.ArcGIS.Geodatabase.IRasterDataset3.CreateFullRaster();

		extern bool ESRI.ArcGIS.Geodatabase.IRasterDataset3.IsEmpty
		{
			get;
		}
		#endregion

		#endregion

		/// <summary>
		/// Block width and height come back as plain ints straight from the COM object. This
		/// wrapper caches nothing, so every call is a new round trip.
		/// </summary>
		public extern virtual int get_BlockWidth();

		public extern virtual int get_BlockHeight();

		public extern virtual int get_MaximumPyramidLevel();

		public extern virtual int get_FirstPyramidLevel();

		public extern virtual ESRI.ArcGIS.Geodatabase.IRasterLODInfos get_LODInfos();

		/// <summary>
		/// Write has no managed guard. Calling get_CanWrite first is a separate call that the
		/// wrapper does not link to Write.
		/// </summary>
		public extern virtual bool get_CanWrite();

		/// <summary>
		/// The caller supplies the pixel block to fill rather than receiving a new one, so one
		/// block object can be reused across reads. tlc and Raster are passed as COM interface
		/// pointers.
		/// </summary>
		public extern virtual void Read(ESRI.ArcGIS.Geodatabase.IPnt tlc,ESRI.ArcGIS.Geodatabase.IRaster Raster,ESRI.ArcGIS.Geodatabase.IPixelBlock PixelBlock);

		/// <summary>
		/// The write mode enum crosses as its underlying integer value. This four-argument Write is
		/// a different overload from the parameterless Write further down, and C# picks between
		/// them by argument count.
		/// </summary>
		public extern virtual void Write(ESRI.ArcGIS.Geodatabase.IPnt tlc,ESRI.ArcGIS.Geodatabase.IRaster Raster,ESRI.ArcGIS.Geodatabase.esriRasterWriteMode mode,ESRI.ArcGIS.Geodatabase.IPixelBlock PixelBlock);

		public extern virtual void Refresh();

		/// <summary>
		/// Nothing in this wrapper checks the int PyramidLevel. The value goes straight to the COM
		/// object, and any failure it reports comes back as an exception.
		/// </summary>
		public extern virtual void ReadPyramid(ESRI.ArcGIS.Geodatabase.IPnt tlc,System.Int32 PyramidLevel,ESRI.ArcGIS.Geodatabase.IRaster Raster,ESRI.ArcGIS.Geodatabase.IPixelBlock PixelBlock);

		/// <summary>
		/// The tolerance double passes through unchecked. MosaicBands adds an Int32 Start that is
		/// likewise sent as given.
		/// </summary>
		public extern virtual void Mosaic(ESRI.ArcGIS.Geodatabase.IRaster Raster,double tolerance);

		public extern virtual void MosaicBands(ESRI.ArcGIS.Geodatabase.IRaster Raster,System.Int32 Start,double tolerance);

		public extern virtual void Erase(ESRI.ArcGIS.Geometry.IEnvelope Extent);

		public extern virtual void ComputeStats(System.Int32 PyramidLevel);

		public extern virtual void DeleteStats();

		public extern virtual void AlterColormap(ESRI.ArcGIS.Geodatabase.IRasterColormap Colormap);

		public extern virtual void DeleteColormap();

		public extern virtual void AppendNewBand();

		/// <summary>
		/// These explicit IRasterDatasetEdit2 members share their names and signatures with the
		/// public edit methods above. Each interface version needs its own declaration, and these
		/// are reached only through an IRasterDatasetEdit2 reference.
		/// </summary>
		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit2.Mosaic(ESRI.ArcGIS.Geodatabase.IRaster Raster,double tolerance);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit2.MosaicBands(ESRI.ArcGIS.Geodatabase.IRaster Raster,System.Int32 Start,double tolerance);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit2.Erase(ESRI.ArcGIS.Geometry.IEnvelope Extent);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit2.ComputeStats(System.Int32 PyramidLevel);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit2.DeleteStats();

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit2.AlterColormap(ESRI.ArcGIS.Geodatabase.IRasterColormap Colormap);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit2.DeleteColormap();

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit2.AppendNewBand();

		#region IRasterDatasetEdit2 Implementation
		/// <summary>
		/// AlterAttributeTable hands the replacement ITable across as a COM interface pointer.
		/// get_CanAlterAttributeTable is an independent call that the wrapper does not tie to this
		/// one.
		/// </summary>
		public extern virtual void AlterAttributeTable(ESRI.ArcGIS.Geodatabase.ITable newTable);

		public extern virtual void DeleteAttributeTable();

		public extern virtual bool get_CanAlterAttributeTable();

		public extern virtual void BuildAttributeTable();

		/// <summary>
		/// IRasterDatasetEdit3 declares every IRasterDatasetEdit2 member again, including the
		/// attribute-table ones, so a caller holding only IRasterDatasetEdit3 can still reach each
		/// of them.
		/// </summary>
		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3.Mosaic(ESRI.ArcGIS.Geodatabase.IRaster Raster,double tolerance);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3.MosaicBands(ESRI.ArcGIS.Geodatabase.IRaster Raster,System.Int32 Start,double tolerance);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3.Erase(ESRI.ArcGIS.Geometry.IEnvelope Extent);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3.ComputeStats(System.Int32 PyramidLevel);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3.DeleteStats();

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3.AlterColormap(ESRI.ArcGIS.Geodatabase.IRasterColormap Colormap);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3.DeleteColormap();

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3.AppendNewBand();

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3.AlterAttributeTable(ESRI.ArcGIS.Geodatabase.ITable newTable);

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3.DeleteAttributeTable();

		extern bool ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3.CanAlterAttributeTable
		{
			get;
		}

		extern void ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit3.BuildAttributeTable();
		#endregion

		#region IRasterDatasetEdit3 Implementation
		/// <summary>
		/// ignoreValues is typed object and so travels as a VARIANT, like index_list above. skipx,
		/// skipy and requireHistogram are passed as plain values with no managed range check.
		/// </summary>
		public extern virtual void ComputeStatisticsHistogram(System.Int32 skipx,System.Int32 skipy,object ignoreValues,bool requireHistogram);

		#endregion

		#region IDataset Implementation
		/// <summary>
		/// Method-style IDataset accessors. The matching IDataset properties are declared
		/// explicitly at the top and near the end of the class for callers that hold the interface.
		/// </summary>
		public extern virtual string get_Name();

		public extern virtual ESRI.ArcGIS.esriSystem.IName get_FullName();

		public extern virtual string get_BrowseName();

		/// <summary>
		/// In with BStr sends Name one way as a COM string, and a null reference goes across as a
		/// null BSTR.
		/// </summary>
		public extern virtual void set_BrowseName([System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string Name);

		public extern virtual ESRI.ArcGIS.Geodatabase.esriDatasetType get_Type();

		public extern virtual string get_Category();

		public extern virtual ESRI.ArcGIS.Geodatabase.IEnumDataset get_Subsets();

		public extern virtual ESRI.ArcGIS.Geodatabase.IWorkspace get_Workspace();

		public extern virtual ESRI.ArcGIS.esriSystem.IPropertySet get_PropertySet();

		/// <summary>
		/// Explicit IDataset versions of CanCopy and Copy, reached only through an IDataset
		/// reference, with the same parameters as the public pair.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IDataset.CanCopy();

		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDataset.Copy(string copyName,ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

		/// <summary>
		/// CanDelete and CanRename are separate calls from Delete and Rename. Nothing in the
		/// wrapper links them, so a check and the action it guards are two independent round trips.
		/// </summary>
		public extern virtual bool CanDelete();

		public extern virtual void Delete();

		public extern virtual bool CanRename();

		public extern virtual void Rename([System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string Name);
		#endregion

		#region IGeoDataset Implementation
		/// <summary>
		/// Returns COM interface pointers wrapped for managed use. The explicit IGeoDataset
		/// properties near the end of the class serve callers holding that interface.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();

		public extern virtual ESRI.ArcGIS.Geometry.IEnvelope get_Extent();

		public extern virtual bool get_CanAlterSpatialReference();

		public extern virtual void AlterSpatialReference(ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);
		#endregion

		#region IGeoDatasetSchemaEdit2 Implementation
		// IGeoDatasetSchemaEdit2.CanAlterSpatialReference
		extern bool ESRI.ArcGIS.Geodatabase.IGeoDatasetSchemaEdit2.CanAlterSpatialReference
		{
			get;
		}

		// IGeoDatasetSchemaEdit2.AlterSpatialReference
		extern void ESRI.ArcGIS.Geodatabase.IGeoDatasetSchemaEdit2.AlterSpatialReference(ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);

		/// <summary>
		/// get_CanAlterGeodataXform and AlterGeodataXform are independent calls. The transform goes
		/// across as a COM interface pointer.
		/// </summary>
		public extern virtual bool get_CanAlterGeodataXform();

		public extern virtual void AlterGeodataXform(ESRI.ArcGIS.Geodatabase.IGeodataXform xform);
		#endregion

		#region IGeoDatasetSchemaEdit2 Implementation
		/// <summary>
		/// The three resolutions pass as doubles with no managed validation.
		/// </summary>
		public extern virtual void AlterResolution(double xyResolution,double zResolution,double mResolution);

		/// <summary>
		/// Four results come back through out parameters, which the interop layer assigns after the
		/// call returns. The three IDoubleArray outputs arrive as COM wrappers, and the default
		/// index comes back as a plain int.
		/// </summary>
		public extern virtual void ConstructResolutions(ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference,int numberRequested,out int defaultXYResolutionIndex,out ESRI.ArcGIS.esriSystem.IDoubleArray xyResolutions,out ESRI.ArcGIS.esriSystem.IDoubleArray zResolutions,out ESRI.ArcGIS.esriSystem.IDoubleArray mResolutions);
		#endregion

		#region IRasterPyramid
		/// <summary>
		/// These members work on IRasterBand elements by position or by name. Item and Remove take
		/// an int index that nothing here checks, so the value goes straight to the COM object.
		/// </summary>
		public extern virtual void Add(IRasterBand Element,int index);

		public extern virtual void Clear();

		public extern virtual void Remove(int index);

		public extern virtual IRasterBand get_BandByName(string Name);

		public extern virtual IRasterBand Item(int BandIndex);

		/// <summary>
		/// Returns the saved dataset as an IDataset. The explicit ISaveAs and ISaveAs2 SaveAs
		/// declarations later have the same three-parameter shape.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Geodatabase.IDataset SaveAs(string new_name,ESRI.ArcGIS.Geodatabase.IWorkspace worksp,string Format);

		public extern virtual void AppendBand(IRasterBand Element);

		public extern virtual void AppendBands(IRasterBandCollection Bands);

		/// <summary>
		/// Explicit IRasterBandCollection.Count, with an InternalCall getter reachable only through
		/// that interface.
		/// </summary>
		extern int IRasterBandCollection.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		public extern virtual void Create();

		/// <summary>
		/// Each IRasterPyramid version redeclares Present, MinimumSize and Create, and later
		/// versions add PyramidLevel, PyramidResamplingMethod, BuildPyramid and DeletePyramid.
		/// Every one is explicit, so a caller must hold the matching interface version to reach it.
		/// </summary>
		extern bool IRasterPyramid2.Present
		{
			get;
		}

		/// <summary>
		/// The setter passes the IPnt in one direction as a COM interface pointer. The getter hands
		/// back a wrapper for the point the COM object returns.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IPnt IRasterPyramid2.MinimumSize
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;

			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		extern void IRasterPyramid2.Create();

		/// <summary>
		/// There are two public BuildPyramid overloads: this one takes a maximum level and a
		/// resampling enum, and the later one takes a property set. C# picks between them by
		/// argument types.
		/// </summary>
		public extern virtual void BuildPyramid(int maxLevel,ESRI.ArcGIS.Geodatabase.rstResamplingTypes Method);

		extern bool IRasterPyramid3.Present
		{
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IPnt IRasterPyramid3.MinimumSize
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;

			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		extern void IRasterPyramid3.Create();

		extern int IRasterPyramid3.PyramidLevel
		{
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.rstResamplingTypes IRasterPyramid3.PyramidResamplingMethod
		{
			get;
		}

		extern void IRasterPyramid3.BuildPyramid(int maxLevel,ESRI.ArcGIS.Geodatabase.rstResamplingTypes Method);

		public extern virtual void DeletePyramid();

		extern bool IRasterPyramid4.Present
		{
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IPnt IRasterPyramid4.MinimumSize
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;

			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.In]
			set;
		}

		extern void IRasterPyramid4.Create();

		extern int IRasterPyramid4.PyramidLevel
		{
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.rstResamplingTypes IRasterPyramid4.PyramidResamplingMethod
		{
			get;
		}

		extern void IRasterPyramid4.BuildPyramid(int maxLevel,ESRI.ArcGIS.Geodatabase.rstResamplingTypes Method);

		extern void IRasterPyramid4.DeletePyramid();

		public extern virtual void BuildPyramid(ESRI.ArcGIS.esriSystem.IPropertySet pAttributes);
		#endregion

		#region IMetadata
		/// <summary>
		/// Metadata is read and written as a whole IPropertySet passed by interface pointer. The
		/// explicit IMetadata.Metadata property at the end of the class offers the same pair
		/// through the interface.
		/// </summary>
		public extern virtual ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();

		public extern virtual void set_Metadata(ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

		/// <summary>
		/// The action enum and the int interval pass through as given.
		/// </summary>
		public extern virtual void Synchronize(ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action,int interval);

		public extern virtual bool get_CanEditMetadata();
		#endregion

		#region INativeTypeInfo
		public extern virtual ESRI.ArcGIS.Geodatabase.INativeType get_NativeType();
		#endregion

		#region ITemporaryDataset
		public extern virtual bool IsTemporary();

		/// <summary>
		/// MakePermanent returns nothing. MakePermanentAs returns an IDataset for the name,
		/// workspace and format it was given.
		/// </summary>
		public extern virtual void MakePermanent();

		public extern virtual ESRI.ArcGIS.Geodatabase.IDataset MakePermanentAs(string new_name,ESRI.ArcGIS.Geodatabase.IWorkspace Workspace,string Format);
		#endregion

		#region IDatasetAnalyze
		/// <summary>
		/// tableComponents is a plain int passed through unchecked. get_AllowableComponents also
		/// returns a plain int.
		/// </summary>
		public extern virtual void Analyze(int tableComponents);

		public extern virtual int get_AllowableComponents();
		#endregion

		#region IDatasetFileStat
		/// <summary>
		/// The time comes back as a plain int, and this wrapper does not convert it to a DateTime.
		/// </summary>
		public extern virtual int get_StatTime(ESRI.ArcGIS.Geodatabase.esriDatasetFileStatTimeMode dateMode);

		public extern virtual int get_StatSize();

		public extern virtual ESRI.ArcGIS.Geodatabase.esriDatasetFileStatAccessMode get_StatMode();
		#endregion

		#region ISupportErrorInfo
		/// <summary>
		/// riid is passed by ref because the COM signature takes a pointer to the interface GUID.
		/// The method returns void here, so only a failing result, turned into an exception, is
		/// visible to managed callers.
		/// </summary>
		public extern virtual void InterfaceSupportsErrorInfo(ref System.Guid riid);
		#endregion

		#region IWorldFileExport Implementation
		/// <summary>
		/// This parameterless Write is a separate overload from the four-argument pixel Write
		/// above.
		/// </summary>
		public extern virtual void Write();
		#endregion

		#region IWorldFileExport2 Implementation
		public extern virtual void WriteBinaryAuxFile();
		#endregion

		#region IRasterDatasetJukebox
		/// <summary>
		/// SubdatasetID passes through as a plain int, and the description comes back as a COM
		/// string converted to a managed one.
		/// </summary>
		public extern virtual string get_SubdatasetDescription(int SubdatasetID);
		#endregion

		#region ISaveAs Implementation
		/// <summary>
		/// Explicit ISaveAs.SaveAs spells out BStr and Interface marshalling for each argument and
		/// for the return. The ISaveAs2 version below omits those attributes and relies on the
		/// COM-interop defaults for strings and interface types, which are the same.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.ISaveAs.SaveAs([System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string Name,[System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IWorkspace Workspace,[System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string Format);

		/// <summary>
		/// Format is sent as a BSTR. The result is a separate call from SaveAs and is not consulted
		/// by it.
		/// </summary>
		public extern virtual bool CanSaveAs([System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string Format);
		#endregion

		#region ISaveAs2 Implementation
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.ISaveAs2.SaveAs(string Name, ESRI.ArcGIS.Geodatabase.IWorkspace Workspace, string Format);

		extern bool ESRI.ArcGIS.Geodatabase.ISaveAs2.CanSaveAs(string Format);

		/// <summary>
		/// Takes a fourth argument, the IRasterStorageDef, as an interface pointer, and returns the
		/// result typed as IRasterDataset rather than IDataset.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Geodatabase.IRasterDataset SaveAsRasterDataset([System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string Name,[System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IWorkspace Workspace,[System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string Format,[System.Runtime.InteropServices.In,System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IRasterStorageDef StorageDef);
		#endregion

		#region IRawBlocks
		/// <summary>
		/// ReadBlock and WriteBlock take the pixel block as an argument instead of returning one,
		/// so the block from CreatePixelBlock can be handed to both. tx, ty and Level go across as
		/// plain ints without managed checks.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Geodatabase.IPixelBlock CreatePixelBlock();

		public extern virtual void ReadBlock(int tx,int ty,int Level,ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

		public extern virtual void WriteBlock(int tx,int ty,int Level,ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

		/// <summary>
		/// Flush takes no arguments and returns nothing, so only an exception shows that it failed.
		/// </summary>
		public extern virtual void Flush();
		#endregion


		// IDatasetFileStat members, as the interface declares them.
		extern int ESRI.ArcGIS.Geodatabase.IDatasetFileStat.StatSize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The StatMode getter returns the access-mode enum through an InternalCall accessor. The
		/// public get_StatMode above needs no cast.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriDatasetFileStatAccessMode ESRI.ArcGIS.Geodatabase.IDatasetFileStat.StatMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// IGeoDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IGeoDatasetSchemaEdit members, as the interface declares them.
		extern bool ESRI.ArcGIS.Geodatabase.IGeoDatasetSchemaEdit.CanAlterSpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// IGeoDatasetSchemaEdit2 members, as the interface declares them.
		extern bool ESRI.ArcGIS.Geodatabase.IGeoDatasetSchemaEdit2.CanAlterGeodataXform { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// IRasterDataset members, as the interface declares them.
		extern string ESRI.ArcGIS.Geodatabase.IRasterDataset.Format { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// BStr on the return makes the interop layer convert the COM string to a managed string.
		/// FHidden again keeps the property out of type-library browsers.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IRasterDataset.SensorType { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] get; }
		extern string ESRI.ArcGIS.Geodatabase.IRasterDataset.CompressionType { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.Geodatabase.IRasterDataset.CompleteName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// IRasterDataset2 members, as the interface declares them.
		extern bool ESRI.ArcGIS.Geodatabase.IRasterDataset2.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// IRasterDataset3 members, as the interface declares them.
		extern int ESRI.ArcGIS.Geodatabase.IRasterDataset3.BlockWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// These explicit IRasterDataset3 properties sit beside the public get_ methods earlier in
		/// the class, and each has its own InternalCall getter.
		/// </summary>
		extern int ESRI.ArcGIS.Geodatabase.IRasterDataset3.BlockHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.Geodatabase.IRasterDataset3.MaximumPyramidLevel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.Geodatabase.IRasterDataset3.FirstPyramidLevel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IRasterLODInfos ESRI.ArcGIS.Geodatabase.IRasterDataset3.LODInfos { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IRasterDataset3.CanWrite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// IRasterDatasetEdit2 members, as the interface declares them.
		extern bool ESRI.ArcGIS.Geodatabase.IRasterDatasetEdit2.CanAlterAttributeTable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		// IDataset members, as the interface declares them.
		extern string ESRI.ArcGIS.Geodatabase.IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// FullName returns an IName wrapper, and the public get_FullName earlier gives the same
		/// kind of result without a cast.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IDataset.Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern string ESRI.ArcGIS.Geodatabase.IDataset.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Both accessors are runtime-supplied. The setter sends the property set in one direction
        /// as an interface pointer, and the getter wraps the one the COM object returns.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}
