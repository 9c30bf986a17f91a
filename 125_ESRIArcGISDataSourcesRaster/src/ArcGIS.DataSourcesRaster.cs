/*
 * Declares a managed proxy for a COM raster band object, identified by the Guid attribute, with no
 * managed logic of its own. Every member is an extern InternalCall, so the runtime forwards each
 * call to the unmanaged object and no method body runs in managed code. The single object is
 * exposed through band, band editing, dataset, table, object class, geo dataset, raster dataset,
 * pyramid, raw pixel and block, metadata, transaction, error info and colormap interfaces, so one
 * instance can be cast to any of them. Where two of these interfaces share a member, an explicit
 * implementation serves callers holding that interface type, and the public virtual member serves
 * calls made through the class reference. Marshaling attributes fix how each argument crosses:
 * strings as BSTR, interface types as COM interface pointers, and object parameters marked Struct
 * as VARIANT.
 */
using System.Runtime.CompilerServices;
#pragma warning disable 1591

namespace ESRI.ArcGIS.DataSourcesRaster {


	/// <summary><para>Coclass ESRI.ArcGIS.DataSourcesRaster.RasterBandClass.</para>
	/// <para>Guid: 7aca3d08-0629-11d2-8d24-0000f8780535</para>
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("7ACA3D08-0629-11D2-8D24-0000F8780535")]
	public class RasterBandClass : ESRI.ArcGIS.DataSourcesRaster.RasterBand, IRasterBand, IRasterBandEdit, IRasterBandEdit2, ESRI.ArcGIS.Geodatabase.INativeTypeInfo, IRasterProps, ESRI.ArcGIS.Geodatabase.IDataset, ESRI.ArcGIS.Geodatabase.ITable, ESRI.ArcGIS.Geodatabase.IObjectClass, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.Geodatabase.IRasterDataset, IRasterTable, IRasterPyramid, IRawPixels, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit, IRasterTransaction, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, IRawBlocks, IRasterBandColormap {
		/// <summary>
		/// HasTable reports its answer through an out parameter rather than a return value. The
		/// caller must supply a bool variable to receive it, and nothing is passed in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void HasTable(out bool b);

		/// <summary>
		/// Has the same out-parameter shape as HasTable. The flag is written by the unmanaged side,
		/// and the method itself returns void.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void HasStatistics(out bool b);

		/// <summary>
		/// This overload reports through an out parameter. The parameterless HasColormap near the
		/// end of the class returns the flag directly. C# allows both because their parameter lists
		/// differ.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void HasColormap(out bool b);

		
		/// <summary>
		/// Takes no arguments and returns nothing, so the caller cannot see any outcome of this
		/// call in its result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ComputeStatsAndHist();

		
		/// <summary>
		/// This public virtual CanCopy answers calls made through the class reference. Separate
		/// explicit implementations for IDataset and IRasterDataset answer calls made through those
		/// interface types. The same object therefore reaches a different declared entry point
		/// depending on the static type the caller uses.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		
		/// <summary>
		/// copyName crosses as a BSTR and copyWorkspace as a COM interface pointer. The result
		/// comes back as an IDataset interface pointer wrapped for managed use. As with CanCopy, a
		/// caller holding an IDataset or IRasterDataset reference is routed to the explicit
		/// versions instead of this one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Copy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string copyName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

		
		/// <summary>
		/// This public AlterStatistics is reached through the class reference. A caller holding an
		/// IRasterBandEdit2 reference is routed to the explicit version below. pStats is marked In,
		/// so it is passed in only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AlterStatistics([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterStatistics pStats);

		
		/// <summary>
		/// Routed the same way as AlterStatistics: this public form serves the class reference, and
		/// the explicit form below serves IRasterBandEdit2 callers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AlterHistogram([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterHistogram pHistogram);

		
		/// <summary>
		/// PyramidLevel is a plain int passed by value. No range is checked on the managed side, so
		/// any value, including negative ones, reaches the unmanaged code unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ComputeStatsHistogram([System.Runtime.InteropServices.In] int PyramidLevel);

		/// <summary>
		/// This explicit IRasterBandEdit2 member has the same signature as the public
		/// AlterStatistics. Because it is explicit, it does not appear on the class and is reached
		/// only after casting to IRasterBandEdit2.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRasterBandEdit2.AlterStatistics([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterStatistics pStats);

		/// <summary>
		/// Explicit counterpart of the public AlterHistogram. It is used only when the caller's
		/// reference is typed IRasterBandEdit2.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRasterBandEdit2.AlterHistogram([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterHistogram pHistogram);

		/// <summary>
		/// Explicit counterpart of the public ComputeStatsHistogram. Its int argument is forwarded
		/// as given.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRasterBandEdit2.ComputeStatsHistogram([System.Runtime.InteropServices.In] int PyramidLevel);

		/// <summary>
		/// IgnoreValues is marshaled as a VARIANT because of the Struct attribute. The caller may
		/// therefore pass any value that COM VARIANT conversion accepts, such as a single number or
		/// an array. The two skip counts and the bool flag are passed by value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ComputeStatisticsHistogram([System.Runtime.InteropServices.In] int skipx, [System.Runtime.InteropServices.In] int skipy, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object IgnoreValues, [System.Runtime.InteropServices.In] bool requireHistogram);

		
		/// <summary>
		/// Only a getter is declared, so assigning to NativeType does not compile.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.INativeType NativeType
		{
			// The getter returns an INativeType COM interface pointer, which is wrapped on
			// arrival.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		/// <summary>
		/// MeanCellSize is declared as a method rather than a property, so callers invoke it with
		/// parentheses. It returns an IPnt interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IPnt MeanCellSize();

		
		/// <summary>
		/// Name has only a getter in this class, so it cannot be assigned here.
		/// </summary>
		public virtual extern string Name
		{
			// The returned BSTR is converted by the marshaler into a managed string.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		/// <summary>
		/// Unlike Name and BrowseName, FullName returns an IName interface pointer rather than a
		/// string.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IName FullName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		/// <summary>
		/// BrowseName is the only string property in this class that has both a getter and a
		/// setter.
		/// </summary>
		public virtual extern string BrowseName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			// The param attribute applies In direction and BStr marshaling to the setter's
			// implicit value parameter, so the assigned string is converted to a BSTR.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		
		/// <summary>
		/// esriDatasetType is an enum, so it crosses by value and needs no MarshalAs attribute.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		
		/// <summary>
		/// Category is a read-only string, returned as a BSTR and converted to a managed string.
		/// </summary>
		public virtual extern string Category
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		/// <summary>
		/// Subsets returns an IEnumDataset interface pointer rather than a managed collection.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset Subsets
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		/// <summary>
		/// Workspace returns an IWorkspace, the same interface type that Copy and Select accept as
		/// arguments.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		/// <summary>
		/// PropertySet returns an IPropertySet, the same interface type used by ExtensionProperties
		/// and Metadata.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet PropertySet
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Explicit IDataset.CanCopy. It is chosen over the public virtual CanCopy whenever the
		/// caller's static type is IDataset.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Geodatabase.IDataset.CanCopy();

		/// <summary>
		/// Explicit IDataset.Copy, marshaled the same way as the public Copy. The compiler binds to
		/// it for references typed as IDataset.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDataset.Copy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string copyName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

		
		/// <summary>
		/// CanDelete returns its bool directly, the same shape as CanCopy and CanRename.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		
		/// <summary>
		/// Delete takes no arguments and returns void, so the caller cannot see its outcome in the
		/// return value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		
		/// <summary>
		/// CanRename returns its bool directly rather than through an out parameter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		
		/// <summary>
		/// The parameter here is named Name, like the property. Inside this signature the name
		/// refers to the argument, which crosses as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Rename([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

		
		/// <summary>
		/// This public FindField takes the name as a BSTR and returns an int. Callers holding an
		/// IObjectClass reference are routed to the explicit FindField further down.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int FindField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

		
		/// <summary>
		/// This public Fields getter serves the class reference. The explicit IObjectClass.Fields
		/// below serves callers typed as IObjectClass.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.IFields Fields
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		/// <summary>
		/// Follows the same split as Fields: this public getter serves the class reference, and an
		/// explicit IObjectClass version exists below.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.IIndexes Indexes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		/// <summary>
		/// This public AddField is passed an IField interface pointer. IObjectClass callers are
		/// routed to the explicit AddField further down.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

		
		/// <summary>
		/// Public DeleteField. Its IObjectClass counterpart is declared explicitly below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

		
		/// <summary>
		/// Public AddIndex, which takes an IIndex interface pointer. An explicit IObjectClass
		/// version is declared below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);

		
		/// <summary>
		/// Public DeleteIndex. An explicit IObjectClass version is declared below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);

		
		/// <summary>
		/// HasOID is a read-only bool. It also has an explicit IObjectClass counterpart.
		/// </summary>
		public virtual extern bool HasOID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		
		/// <summary>
		/// OIDFieldName is a read-only BSTR string. It also has an explicit IObjectClass
		/// counterpart.
		/// </summary>
		public virtual extern string OIDFieldName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		/// <summary>
		/// CLSID returns a UID marshaled as a COM interface pointer, not as a Guid value.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.UID CLSID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		/// <summary>
		/// EXTCLSID is marshaled the same way as CLSID, as a UID interface pointer.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.UID EXTCLSID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		/// <summary>
		/// Extension is typed object and marshaled as IUnknown. The caller receives a bare COM
		/// object and must cast it to whichever interface it needs.
		/// </summary>
		public virtual extern object Extension
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			get;
		}

		
		/// <summary>
		/// ExtensionProperties returns an IPropertySet interface pointer and has no setter.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet ExtensionProperties
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		/// <summary>
		/// CreateRow takes no arguments and returns an IRow interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRow CreateRow();

		
		/// <summary>
		/// OID is a System.Int64, so identifiers beyond the int range pass without truncation.
		/// RowCount likewise returns an Int64.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRow GetRow([System.Runtime.InteropServices.In] System.Int64 OID);

		
		/// <summary>
		/// oids is marshaled as a VARIANT because of the Struct attribute, so a managed array or
		/// another VARIANT-convertible value can be passed. Recycling is a by-value bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ICursor GetRows([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object oids, [System.Runtime.InteropServices.In] bool Recycling);

		
		/// <summary>
		/// CreateRowBuffer takes no arguments and returns an IRowBuffer. That interface type is
		/// also the buffer parameter of UpdateSearchedRows.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRowBuffer CreateRowBuffer();

		
		/// <summary>
		/// Both the filter and the buffer are passed in as interface pointers, and nothing is
		/// returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UpdateSearchedRows([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer buffer);

		
		/// <summary>
		/// DeleteSearchedRows takes only a filter and returns void, so this call reports no count
		/// of affected rows.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSearchedRows([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);

		
		/// <summary>
		/// Returns a 64-bit count, the same width as the OID that GetRow takes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern System.Int64 RowCount([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);

		
		/// <summary>
		/// Search, Update and Insert each return an ICursor interface pointer. Search and Update
		/// both take a filter plus a by-value Recycling flag.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ICursor Search([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In] bool Recycling);

		
		/// <summary>
		/// Update has the same signature as Search, a filter and a Recycling flag, and is a
		/// distinct entry point.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ICursor Update([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In] bool Recycling);

		
		/// <summary>
		/// Insert takes only the useBuffering flag and no filter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ICursor Insert([System.Runtime.InteropServices.In] bool useBuffering);

		
		/// <summary>
		/// Select takes four arguments: a filter, two enums passed by value, and a workspace
		/// interface pointer named selectionContainer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ISelectionSet Select([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);

		/// <summary>
		/// Explicit IObjectClass.FindField. Calls through an IObjectClass reference land here
		/// rather than on the public FindField.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Geodatabase.IObjectClass.FindField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Explicit IObjectClass.Fields. It is read-only like the public Fields and hidden from the
		/// class reference.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IObjectClass.Fields
		{
			
			// Getter for the explicit Fields, marshaled as an interface pointer like the public
			// one.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;

		}

		/// <summary>
		/// Explicit IObjectClass.Indexes, reached only through an IObjectClass reference.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.IObjectClass.Indexes
		{
			
			// Getter for the explicit Indexes, returning an IIndexes interface pointer.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;

		}

		/// <summary>
		/// Explicit IObjectClass.AddField, with the same marshaling as the public AddField.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObjectClass.AddField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

		/// <summary>
		/// Explicit IObjectClass.DeleteField.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObjectClass.DeleteField([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

		/// <summary>
		/// Explicit IObjectClass.AddIndex.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObjectClass.AddIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);

		/// <summary>
		/// Explicit IObjectClass.DeleteIndex.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObjectClass.DeleteIndex([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);

		/// <summary>
		/// Explicit IObjectClass.HasOID, a read-only bool.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IObjectClass.HasOID
		{
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;

		}

		/// <summary>
		/// Explicit IObjectClass.OIDFieldName, returned as a BSTR.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IObjectClass.OIDFieldName
		{
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;

		}

		/// <summary>
		/// Explicit IObjectClass.CLSID, returned as a UID interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IObjectClass.CLSID
		{
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;

		}

		/// <summary>
		/// Explicit IObjectClass.EXTCLSID.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IObjectClass.EXTCLSID
		{
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;

		}

		/// <summary>
		/// Explicit IObjectClass.Extension. Like the public one, it hands back a bare
		/// IUnknown-marshaled object.
		/// </summary>
		extern object ESRI.ArcGIS.Geodatabase.IObjectClass.Extension
		{
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			get;

		}

		/// <summary>
		/// Explicit IObjectClass.ExtensionProperties.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IObjectClass.ExtensionProperties
		{
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;

		}

		
		/// <summary>
		/// ObjectClassID has only a getter and is declared once, as a public member with no
		/// explicit counterpart.
		/// </summary>
		public virtual extern int ObjectClassID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		
		/// <summary>
		/// Declared as a method named get_RelationshipClasses that takes Role, because a C#
		/// property cannot take a named parameter except as an indexer. Role is an enum passed by
		/// value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass get_RelationshipClasses([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriRelRole Role);

		
		/// <summary>
		/// AliasName is a read-only BSTR string.
		/// </summary>
		public virtual extern string AliasName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// SpatialReference exists only as an explicit IGeoDataset member, so it does not appear on
		/// the class reference. Callers must cast to IGeoDataset to read it.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference
		{
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;

		}

		/// <summary>
		/// This Extent is the read-only IGeoDataset version. IRasterProps.Extent at the end of the
		/// class is a separate, settable explicit property. The two are distinct members even
		/// though they share a name and type.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent
		{
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;

		}

		
		/// <summary>
		/// Format is a read-only BSTR string.
		/// </summary>
		public virtual extern string Format
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		/// <summary>
		/// SensorType is a read-only string whose getter carries an extra type-library flag.
		/// </summary>
		public virtual extern string SensorType
		{
			// FHidden only marks the getter as hidden in type-library terms. It does not change
			// how the call is made or marshaled.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		/// <summary>
		/// CompressionType is a read-only BSTR string.
		/// </summary>
		public virtual extern string CompressionType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		/// <summary>
		/// CreateDefaultRaster takes no arguments and returns an IRaster interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRaster CreateDefaultRaster();

		
		/// <summary>
		/// Explicit IRasterDataset.CanCopy, the third CanCopy entry point. It is reached only
		/// through an IRasterDataset reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Geodatabase.IRasterDataset.CanCopy();

		/// <summary>
		/// Explicit IRasterDataset.Copy, marshaled like the other two Copy declarations.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IRasterDataset.Copy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string copyName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

		
		/// <summary>
		/// Path crosses as a BSTR. No managed-side check is made, so whatever string is given,
		/// including an empty or null one, is converted and passed on.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OpenFromFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);

		
		/// <summary>
		/// index_list is marshaled as a VARIANT, so an array or single value convertible to a
		/// VARIANT can be supplied.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void PrecalculateStats([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index_list);

		
		/// <summary>
		/// CompleteName is a read-only BSTR string.
		/// </summary>
		public virtual extern string CompleteName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		/// <summary>
		/// BasicOpenFromFile has the same signature shape as OpenFromFile: one BSTR path and a void
		/// result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void BasicOpenFromFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);

		
		/// <summary>
		/// Create takes no arguments and returns void.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Create();

		
		/// <summary>
		/// This CreatePixelBlock takes a Size IPnt. The parameterless overload further down
		/// coexists because the parameter lists differ.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IPixelBlock CreatePixelBlock([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt Size);

		
		/// <summary>
		/// Read and Write share one signature: an IPnt named tlc and an IPixelBlock named pxls,
		/// both passed in as interface pointers. Read returns void, so it produces no return value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Read([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt tlc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pxls);

		
		/// <summary>
		/// Write takes the same two interface arguments as Read and also returns void.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Write([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt tlc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pxls);

		
		/// <summary>
		/// AcquireCache returns an object marshaled as IUnknown. ReturnCache accepts an object
		/// marshaled the same way, so the value one returns matches the type the other accepts.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		public virtual extern object AcquireCache();

		
		/// <summary>
		/// ReturnCache passes the cache in as an IUnknown pointer and returns an int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int ReturnCache([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object cache);

		
		/// <summary>
		/// Metadata has both a getter and a setter. Each marshals an IPropertySet interface
		/// pointer.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			// The setter's implicit value parameter is marked In and marshaled as an interface
			// pointer.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

		
		/// <summary>
		/// Synchronize takes an enum action and an int interval, both by value, and returns void.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [System.Runtime.InteropServices.In] int interval);

		
		/// <summary>
		/// CanEditMetadata is a read-only bool.
		/// </summary>
		public virtual extern bool CanEditMetadata
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		
		/// <summary>
		/// These declarations keep no managed state, so nothing here checks the order in which
		/// Start, Commit, End and Undo are called.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Commit();

		
		/// <summary>
		/// Start takes no arguments and returns void.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Start();

		
		/// <summary>
		/// End takes no arguments and returns void.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void End();

		
		/// <summary>
		/// Undo takes an int N by value and returns an int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int Undo([System.Runtime.InteropServices.In] int N);

		
		/// <summary>
		/// riid is passed by reference and marked In, so the Guid's address goes to the unmanaged
		/// side as input. The method returns void.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);

		
		/// <summary>
		/// Parameterless CreatePixelBlock overload, distinct from the one that takes a Size.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IPixelBlock CreatePixelBlock();

		
		/// <summary>
		/// ReadBlock and WriteBlock take three by-value ints, tx, ty and Level, plus a pixel block
		/// passed in as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ReadBlock([System.Runtime.InteropServices.In] int tx, [System.Runtime.InteropServices.In] int ty, [System.Runtime.InteropServices.In] int Level, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

		
		/// <summary>
		/// WriteBlock has the same argument list as ReadBlock.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void WriteBlock([System.Runtime.InteropServices.In] int tx, [System.Runtime.InteropServices.In] int ty, [System.Runtime.InteropServices.In] int Level, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

		
		/// <summary>
		/// Flush takes no arguments and returns void.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Flush();

		
		/// <summary>
		/// This HasColormap returns its bool directly. It differs from the out-parameter overload
		/// above only in how the flag is delivered.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool HasColormap();

        /// <summary>
        /// These four lines use the short MethodImpl form that the using directive at the top
        /// allows. Each explicit IRasterProps property has a getter and a setter, so Height can be
        /// assigned only through an IRasterProps reference.
        /// </summary>
        extern int IRasterProps.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Width follows the same pattern as Height: it is settable, but only through an
        /// IRasterProps reference.
        /// </summary>
        extern int IRasterProps.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This settable IRasterProps.Extent is a separate member from the read-only
        /// IGeoDataset.Extent above. Which one runs depends on the interface type the caller holds.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope IRasterProps.Extent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// PixelType is an enum, so it crosses by value in both the getter and the setter.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.rstPixelType IRasterProps.PixelType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
