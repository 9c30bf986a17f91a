/*
 * Declares a COM class that can be created with new and is identified by its GUID. None of its
 * members has a body: each is an extern call that the runtime forwards to the native object, so no
 * dataset logic runs in managed code. Callers reach the members by casting to one of the listed
 * interfaces. Many operations appear several times because each versioned interface (ILasDataset
 * through ILasDataset3, ILasDatasetEdit2, ILasPointEdit2 through ILasPointEdit4, ILasPointCloud2)
 * has its own explicit declarations, while the public virtual members answer the interfaces that
 * have no explicit declaration for that member. The class declares no fields, so the file list,
 * surface constraints and statistics are held by the native instance that all these interfaces
 * share.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	

	/// <summary>
	/// ComImport together with the Guid makes new LasDatasetClass() ask COM for an instance of that
	/// CLSID, and FCanCreate marks the coclass as creatable. ClassInterfaceType.None exposes no
	/// class interface, so casts to the implemented interfaces are the intended way in. Without
	/// PreserveSig, a failing HRESULT from any member below is turned into a managed exception
	/// instead of a return code.
	/// </summary>
	[ComImport]
	[Guid("711E7D01-2A82-4B7F-8D77-061C51BAF8DD")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LasDatasetClass : LasDataset, Geodatabase.IDataset, Geodatabase.IGeoDataset, Geodatabase.IGeoDatasetSchemaEdit, ILasDataset, ILasDataset2, ILasDataset3, ILasDatasetEdit, ILasDatasetEdit2, ILasPointEdit, ILasPointEdit2, ILasPointEdit3, ILasPointEdit4, ILasPointCloud, ILasPointCloud2, ILasOperatorFactory
	{
		/// <summary>
		/// Public read-only name, used for IDataset.Name. ILasDataset, ILasDataset2 and
		/// ILasDataset3 each have their own explicit Name below, so reading Name through one of
		/// those interfaces uses that declaration and not this one. The BSTR result is converted
		/// into a managed string.
		/// </summary>
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Returns the IName as a COM interface pointer wrapped for managed use. A null pointer
		/// from the native side arrives as null, so callers should check before use.
		/// </summary>
		public virtual extern esriSystem.IName FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Unlike Name, this property has a setter. The new value is passed in only, as a BSTR, and
		/// nothing is returned.
		/// </summary>
		public virtual extern string BrowseName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The esriDatasetType enum crosses the boundary as its underlying integer, so it needs no
		/// MarshalAs attribute.
		/// </summary>
		public virtual extern Geodatabase.esriDatasetType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Returns an IEnumDataset enumerator, not a collection, so callers walk it through that
		/// interface's own methods.
		/// </summary>
		public virtual extern Geodatabase.IEnumDataset Subsets
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Gives the IWorkspace that the dataset belongs to. The same interface type is what Copy
		/// expects as its destination.
		/// </summary>
		public virtual extern Geodatabase.IWorkspace Workspace
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern esriSystem.IPropertySet PropertySet
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// CanCopy, CanDelete and CanRename are separate native calls from Copy, Delete and Rename.
		/// Nothing in this class makes a caller check first, and an action the native side refuses
		/// surfaces as an exception from its HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// Both arguments are passed in only, and the copy comes back as a new IDataset interface,
		/// not as a LasDatasetClass. Cast it to reach the LAS-specific interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Geodatabase.IDataset Copy([In] [MarshalAs(UnmanagedType.BStr)] string copyName, [In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IWorkspace copyWorkspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		/// <summary>
		/// Delete takes no arguments and returns nothing, so success is known only by the absence
		/// of an exception. It pairs with CanDelete above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		/// <summary>
		/// The parameter is named Name like the property, but here it is just the incoming BSTR for
		/// the new name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Public spatial reference used for IGeoDataset. ILasDataset, ILasDataset2 and
		/// ILasDataset3 declare their own SpatialReference explicitly, and ILasDatasetEdit2 has an
		/// explicit setter method, SetSpatialReference.
		/// </summary>
		public virtual extern Geometry.ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Returns the extent as an IEnvelope interface. The ILasDataset variants are separate
		/// explicit declarations further down.
		/// </summary>
		public virtual extern Geometry.IEnvelope Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// CanAlterSpatialReference and AlterSpatialReference, for IGeoDatasetSchemaEdit, are a
		/// read-then-act pair like CanCopy and Copy. The check is not enforced on the managed side.
		/// </summary>
		public virtual extern bool CanAlterSpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterSpatialReference([In] [MarshalAs(UnmanagedType.Interface)] Geometry.ISpatialReference SpatialReference);

		/// <summary>
		/// SetEmpty, Init and SaveAs are public here. ILasDataset2 and ILasDataset3 each declare
		/// them again explicitly, so a caller holding one of those interfaces goes through its own
		/// declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// The second argument is a plain bool. By default COM interop marshals it as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] bool bOverWrite);

		/// <summary>
		/// From here to Export, the explicit ILasDataset members are reachable only after casting
		/// to ILasDataset. Their signatures and marshalling match the public IDataset and
		/// IGeoDataset members with the same names.
		/// </summary>
		extern string ILasDataset.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Read-only here. The only setter in this class is the explicit
		/// ILasDatasetEdit2.UsesRelativePath further down.
		/// </summary>
		extern bool ILasDataset.UsesRelativePath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The dirty flag and Save are separate calls. Nothing in managed code clears this flag or
		/// calls Save on the caller's behalf.
		/// </summary>
		extern bool ILasDataset.IsDirty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern Geometry.ISpatialReference ILasDataset.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Geometry.IEnvelope ILasDataset.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// FileCount pairs with the indexer below and with the int FileIndex parameters used across
		/// the edit and export methods. No bounds are checked in managed code, so an out-of-range
		/// index is handled by the native object and surfaces as an exception if it fails.
		/// </summary>
		extern int ILasDataset.FileCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Indexed property that returns an ILasFile interface for a given int position. It exists
		/// only as an explicit member, so C# callers need an ILasDataset reference to use the
		/// indexer syntax.
		/// </summary>
		extern ILasFile ILasDataset.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This count bounds the Index accepted by the three surface-constraint getters that take
		/// an index.
		/// </summary>
		extern int ILasDataset.SurfaceConstraintCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Returns nothing directly: a feature class, two fields and a surface type come back
		/// through four out parameters. Any interface out parameter may come back null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSurfaceConstraint([In] int Index, [MarshalAs(UnmanagedType.Interface)] out Geodatabase.IFeatureClass ppClass, [MarshalAs(UnmanagedType.Interface)] out Geodatabase.IField ppHeightField, [MarshalAs(UnmanagedType.Interface)] out Geodatabase.IField ppTagField, out Geodatabase.esriTinSurfaceType pType);

		/// <summary>
		/// Name-based version of GetSurfaceConstraint. It returns an IFeatureClassName and the two
		/// field names as strings rather than opened objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSurfaceConstraintName([In] int Index, [MarshalAs(UnmanagedType.Interface)] out Geodatabase.IFeatureClassName ppName, [MarshalAs(UnmanagedType.BStr)] out string pHeightField, [MarshalAs(UnmanagedType.BStr)] out string pTagField, out Geodatabase.esriTinSurfaceType pType);

		/// <summary>
		/// Together with GetSurfaceConstraintIndexFromID, this converts between a constraint's
		/// position and its UID. A UID stays valid for RemoveSurfaceConstraintByID even after
		/// removals shift the positions of other constraints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSurfaceConstraintID([In] int Index, [MarshalAs(UnmanagedType.Interface)] out esriSystem.UID ppGuid);

		/// <summary>
		/// Reverse lookup. The UID goes in as an interface pointer and the position comes out
		/// through an int out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSurfaceConstraintIndexFromID([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.UID pGuid, out int pIndex);

		/// <summary>
		/// Point counts are typed double, not int. A double holds every whole number up to 2^53, so
		/// a count such as 3,000,000,000 fits, while an int would stop at 2,147,483,647.
		/// </summary>
		extern double ILasDataset.PointCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Also a double, so totals beyond the int range are represented without overflow.
		/// </summary>
		extern double ILasDataset.SizeInBytes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// HasStatistics and NeedsUpdateStatistics are read here. CalculateStatistics and
		/// CalculateFileStatistics, in the edit section, are the members that take a bForce flag or
		/// a single file index to produce them.
		/// </summary>
		extern bool ILasDataset.HasStatistics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool ILasDataset.NeedsUpdateStatistics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Returns the statistics as an ILasStatistics interface. The call itself takes no
		/// arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILasStatistics GetStatistics();

		/// <summary>
		/// Takes no arguments and returns a new ILasSurface interface from the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILasSurface CreateDynamicSurface();

		/// <summary>
		/// Seven arguments, all passed in only. An ITrackCancel, an int file index, an
		/// ILasPointFilter, the output name as a BSTR, a spatial reference and two bools. Nothing
		/// is returned, so completion or failure shows only through an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Export([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] [MarshalAs(UnmanagedType.BStr)] string newFileName, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.ISpatialReference pNewSpatialReference, [In] bool bProject, [In] bool bDropVLRs);

		/// <summary>
		/// From here to Export, ILasDataset2 repeats every ILasDataset member as an explicit
		/// declaration with identical marshalling. The one member it adds is Rearrange, which is
		/// public below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset2.SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset2.Init([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset2.SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] bool bOverWrite);

		/// <summary>
		/// Same read-only BSTR name as ILasDataset.Name, but declared for the ILasDataset2
		/// interface.
		/// </summary>
		extern string ILasDataset2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool ILasDataset2.UsesRelativePath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool ILasDataset2.IsDirty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern Geometry.ISpatialReference ILasDataset2.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Geometry.IEnvelope ILasDataset2.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern int ILasDataset2.FileCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Indexer for ILasDataset2 callers. It has the same int index and ILasFile result as the
		/// ILasDataset version.
		/// </summary>
		extern ILasFile ILasDataset2.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern int ILasDataset2.SurfaceConstraintCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset2.GetSurfaceConstraint([In] int Index, [MarshalAs(UnmanagedType.Interface)] out Geodatabase.IFeatureClass ppClass, [MarshalAs(UnmanagedType.Interface)] out Geodatabase.IField ppHeightField, [MarshalAs(UnmanagedType.Interface)] out Geodatabase.IField ppTagField, out Geodatabase.esriTinSurfaceType pType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset2.GetSurfaceConstraintName([In] int Index, [MarshalAs(UnmanagedType.Interface)] out Geodatabase.IFeatureClassName ppName, [MarshalAs(UnmanagedType.BStr)] out string pHeightField, [MarshalAs(UnmanagedType.BStr)] out string pTagField, out Geodatabase.esriTinSurfaceType pType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset2.GetSurfaceConstraintID([In] int Index, [MarshalAs(UnmanagedType.Interface)] out esriSystem.UID ppGuid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset2.GetSurfaceConstraintIndexFromID([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.UID pGuid, out int pIndex);

		/// <summary>
		/// Kept as a double here as well, matching the ILasDataset declaration.
		/// </summary>
		extern double ILasDataset2.PointCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double ILasDataset2.SizeInBytes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool ILasDataset2.HasStatistics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool ILasDataset2.NeedsUpdateStatistics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ILasStatistics ILasDataset2.GetStatistics();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ILasSurface ILasDataset2.CreateDynamicSurface();

		/// <summary>
		/// Explicit ILasDataset2 copy of Export with the same seven in-only parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset2.Export([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] [MarshalAs(UnmanagedType.BStr)] string newFileName, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.ISpatialReference pNewSpatialReference, [In] bool bProject, [In] bool bDropVLRs);

		/// <summary>
		/// Public Rearrange answers ILasDataset2, because that interface has no explicit Rearrange.
		/// ILasDataset3 has its own explicit Rearrange further down. It takes a cancel tracker, a
		/// file index, a BSTR file name and an overwrite bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rearrange([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.BStr)] string newFileName, [In] bool bOverWrite);

		/// <summary>
		/// From here to Rearrange, ILasDataset3 repeats the ILasDataset2 members explicitly. Its
		/// only new member is GetFileCounts, which is public below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset3.SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset3.Init([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset3.SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] bool bOverWrite);

		extern string ILasDataset3.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool ILasDataset3.UsesRelativePath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool ILasDataset3.IsDirty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern Geometry.ISpatialReference ILasDataset3.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Geometry.IEnvelope ILasDataset3.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern int ILasDataset3.FileCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Indexer for ILasDataset3 callers, with the same contract as the two earlier indexers.
		/// </summary>
		extern ILasFile ILasDataset3.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern int ILasDataset3.SurfaceConstraintCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset3.GetSurfaceConstraint([In] int Index, [MarshalAs(UnmanagedType.Interface)] out Geodatabase.IFeatureClass ppClass, [MarshalAs(UnmanagedType.Interface)] out Geodatabase.IField ppHeightField, [MarshalAs(UnmanagedType.Interface)] out Geodatabase.IField ppTagField, out Geodatabase.esriTinSurfaceType pType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset3.GetSurfaceConstraintName([In] int Index, [MarshalAs(UnmanagedType.Interface)] out Geodatabase.IFeatureClassName ppName, [MarshalAs(UnmanagedType.BStr)] out string pHeightField, [MarshalAs(UnmanagedType.BStr)] out string pTagField, out Geodatabase.esriTinSurfaceType pType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset3.GetSurfaceConstraintID([In] int Index, [MarshalAs(UnmanagedType.Interface)] out esriSystem.UID ppGuid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset3.GetSurfaceConstraintIndexFromID([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.UID pGuid, out int pIndex);

		extern double ILasDataset3.PointCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double ILasDataset3.SizeInBytes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool ILasDataset3.HasStatistics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool ILasDataset3.NeedsUpdateStatistics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ILasStatistics ILasDataset3.GetStatistics();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ILasSurface ILasDataset3.CreateDynamicSurface();

		/// <summary>
		/// Explicit ILasDataset3 copy of Export with the same parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset3.Export([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] [MarshalAs(UnmanagedType.BStr)] string newFileName, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.ISpatialReference pNewSpatialReference, [In] bool bProject, [In] bool bDropVLRs);

		/// <summary>
		/// Explicit ILasDataset3 copy of Rearrange. The public Rearrange above is not used for
		/// calls made through ILasDataset3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDataset3.Rearrange([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.BStr)] string newFileName, [In] bool bOverWrite);

		/// <summary>
		/// Returns two int counts through out parameters instead of a return value, so a caller
		/// gets both numbers from one native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetFileCounts(out int pcLasFiles, out int pcZlasFiles);

		/// <summary>
		/// From here to CalculateFileStatistics, the public edit members answer ILasDatasetEdit,
		/// which has no explicit declarations in this class. ILasDatasetEdit2 redeclares them
		/// explicitly after this group.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSpatialReference([In] [MarshalAs(UnmanagedType.Interface)] Geometry.ISpatialReference pSpatialReference);

		/// <summary>
		/// AddFile takes one name and reports problems only by exception. AddFolder below returns
		/// rejected names through ppBadFiles instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFile([In] [MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// The folder, the extension filter and the recursion bool are passed in. File names that
		/// were not added come back as an IStringArray out parameter, which the caller must check
		/// separately from any exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFolder([In] [MarshalAs(UnmanagedType.BStr)] string folderName, [In] [MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive, [MarshalAs(UnmanagedType.Interface)] out esriSystem.IStringArray ppBadFiles);

		/// <summary>
		/// Files can be removed by int position or by name. Removing by name avoids depending on
		/// positions read earlier from FileCount or the indexer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveFile([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveFileByName([In] [MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// Takes a feature class, a height field, a tag field and an esriTinSurfaceType. This
		/// mirrors the four out values returned by GetSurfaceConstraint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSurfaceConstraint([In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IFeatureClass pFeatureClass, [In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IField pHeightField, [In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IField pTagField, [In] Geodatabase.esriTinSurfaceType Type);

		/// <summary>
		/// Removes by feature class interface. RemoveSurfaceConstraintByID below instead takes the
		/// UID from GetSurfaceConstraintID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveSurfaceConstraint([In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IFeatureClass pFeatureClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveSurfaceConstraintByID([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.UID pGuid);

		/// <summary>
		/// Here the files that failed come back as an ILongArray, not as the string array that
		/// AddFolder uses. Problems are therefore identified by numbers rather than names.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CalculateStatistics([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] bool bForce, [MarshalAs(UnmanagedType.Interface)] out esriSystem.ILongArray ppBadFiles);

		/// <summary>
		/// Single-file variant. It takes the int file index instead of an out list of failed files.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CalculateFileStatistics([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int Index);

		/// <summary>
		/// From here to CalculateFileStatistics, ILasDatasetEdit2 repeats the ILasDatasetEdit
		/// members explicitly. It also adds the UsesRelativePath setter and AddFileExt,
		/// AddFolderExt and AddFiles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDatasetEdit2.Save();

		/// <summary>
		/// A set-only property, so it cannot be read back through ILasDatasetEdit2. Its current
		/// value is read through the ILasDataset family's getter.
		/// </summary>
		extern bool ILasDatasetEdit2.UsesRelativePath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDatasetEdit2.SetSpatialReference([In] [MarshalAs(UnmanagedType.Interface)] Geometry.ISpatialReference pSpatialReference);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDatasetEdit2.AddFile([In] [MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// Explicit ILasDatasetEdit2 copy of AddFolder. It still returns rejected names through the
		/// out string array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDatasetEdit2.AddFolder([In] [MarshalAs(UnmanagedType.BStr)] string folderName, [In] [MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive, [MarshalAs(UnmanagedType.Interface)] out esriSystem.IStringArray ppBadFiles);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDatasetEdit2.RemoveFile([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDatasetEdit2.RemoveFileByName([In] [MarshalAs(UnmanagedType.BStr)] string fileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDatasetEdit2.AddSurfaceConstraint([In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IFeatureClass pFeatureClass, [In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IField pHeightField, [In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IField pTagField, [In] Geodatabase.esriTinSurfaceType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDatasetEdit2.RemoveSurfaceConstraint([In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IFeatureClass pFeatureClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDatasetEdit2.RemoveSurfaceConstraintByID([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.UID pGuid);

		/// <summary>
		/// Explicit ILasDatasetEdit2 copy of CalculateStatistics. It keeps the ILongArray out
		/// parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDatasetEdit2.CalculateStatistics([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] bool bForce, [MarshalAs(UnmanagedType.Interface)] out esriSystem.ILongArray ppBadFiles);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasDatasetEdit2.CalculateFileStatistics([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int Index);

		/// <summary>
		/// Like AddFile, but it also passes an IGeometry and a bWithinOnly bool in to the native
		/// call. Both are input only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFileExt([In] [MarshalAs(UnmanagedType.BStr)] string fileName, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pAOI, [In] bool bWithinOnly);

		/// <summary>
		/// Folder variant with the same geometry and bool arguments as AddFileExt. It reports
		/// rejected names through the out string array, like AddFolder.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFolderExt([In] [MarshalAs(UnmanagedType.BStr)] string folderName, [In] [MarshalAs(UnmanagedType.BStr)] string fileExtension, [In] bool bRecursive, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pAOI, [In] bool bWithinOnly, [MarshalAs(UnmanagedType.Interface)] out esriSystem.IStringArray ppBadFiles);

		/// <summary>
		/// Adds a whole IStringArray of names in one call, with the same geometry, bool and
		/// rejected-names out parameter as AddFolderExt.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFiles([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IStringArray pFiles, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pAOI, [In] bool bWithinOnly, [MarshalAs(UnmanagedType.Interface)] out esriSystem.IStringArray ppBadFiles);

		/// <summary>
		/// The pAOI argument is typed object and marshalled as IUnknown, so any COM object can be
		/// passed, unlike the IGeometry that ClassifyGround takes. The flag value is a plain int,
		/// and a bClear bool is passed alongside it. The public SetClassFlag, SetClassCode,
		/// ChangeClassCode, EditClassCodeByClass and EditClassCode answer ILasPointEdit, which has
		/// no explicit declarations here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetClassFlag([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.IUnknown)] object pAOI, [In] double bufferDistance, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pZRange, [In] [MarshalAs(UnmanagedType.Interface)] ILasAttributeFilter pFilter, [In] int newFlags, [In] bool bClear, [In] bool bCalculateStats);

		/// <summary>
		/// Same shape as SetClassFlag, but it takes a single int code and has no bClear argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetClassCode([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.IUnknown)] object pAOI, [In] double bufferDistance, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pZRange, [In] [MarshalAs(UnmanagedType.Interface)] ILasAttributeFilter pFilter, [In] int newCode, [In] bool bCalculateStats);

		/// <summary>
		/// Takes two ILongArray arguments, existing codes and new codes. The managed side does not
		/// check that the two arrays have the same length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChangeClassCode([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pExistingCodes, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pNewCodes, [In] bool bCalculateStats);

		/// <summary>
		/// Point IDs are passed as an IDoubleArray, matching the double PointID used by
		/// QueryLasPointInfo. Three esriLasClassFlagEditType values go with one int code, and
		/// whether anything changed comes back through the pbHasChange out bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditClassCodeByClass([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] int newCode, [In] esriLasClassFlagEditType withheldFlag, [In] esriLasClassFlagEditType keyPointFlag, [In] esriLasClassFlagEditType syntheticFlag, out bool pbHasChange);

		/// <summary>
		/// Differs from EditClassCodeByClass by taking an ILongArray of codes alongside the point
		/// ID array, instead of one code for all points. It reports through the same pbHasChange
		/// out bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditClassCode([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pCodes, out bool pbHasChange);

		/// <summary>
		/// From here to EditClassCode, ILasPointEdit2 repeats the five ILasPointEdit members
		/// explicitly. EditClassCodeByClass2, the public member below, answers ILasPointEdit2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit2.SetClassFlag([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.IUnknown)] object pAOI, [In] double bufferDistance, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pZRange, [In] [MarshalAs(UnmanagedType.Interface)] ILasAttributeFilter pFilter, [In] int newFlags, [In] bool bClear, [In] bool bCalculateStats);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit2.SetClassCode([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.IUnknown)] object pAOI, [In] double bufferDistance, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pZRange, [In] [MarshalAs(UnmanagedType.Interface)] ILasAttributeFilter pFilter, [In] int newCode, [In] bool bCalculateStats);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit2.ChangeClassCode([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pExistingCodes, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pNewCodes, [In] bool bCalculateStats);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit2.EditClassCodeByClass([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] int newCode, [In] esriLasClassFlagEditType withheldFlag, [In] esriLasClassFlagEditType keyPointFlag, [In] esriLasClassFlagEditType syntheticFlag, out bool pbHasChange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit2.EditClassCode([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pCodes, out bool pbHasChange);

		/// <summary>
		/// Same as EditClassCodeByClass, with one more esriLasClassFlagEditType argument,
		/// overlapFlag, placed before the pbHasChange out bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditClassCodeByClass2([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] int newCode, [In] esriLasClassFlagEditType withheldFlag, [In] esriLasClassFlagEditType keyPointFlag, [In] esriLasClassFlagEditType syntheticFlag, [In] esriLasClassFlagEditType overlapFlag, out bool pbHasChange);

		/// <summary>
		/// From here to EditClassCodeByClass2, ILasPointEdit3 repeats the ILasPointEdit2 members
		/// explicitly. The public ClassifyGround below answers ILasPointEdit3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit3.SetClassFlag([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.IUnknown)] object pAOI, [In] double bufferDistance, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pZRange, [In] [MarshalAs(UnmanagedType.Interface)] ILasAttributeFilter pFilter, [In] int newFlags, [In] bool bClear, [In] bool bCalculateStats);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit3.SetClassCode([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.IUnknown)] object pAOI, [In] double bufferDistance, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pZRange, [In] [MarshalAs(UnmanagedType.Interface)] ILasAttributeFilter pFilter, [In] int newCode, [In] bool bCalculateStats);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit3.ChangeClassCode([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pExistingCodes, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pNewCodes, [In] bool bCalculateStats);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit3.EditClassCodeByClass([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] int newCode, [In] esriLasClassFlagEditType withheldFlag, [In] esriLasClassFlagEditType keyPointFlag, [In] esriLasClassFlagEditType syntheticFlag, out bool pbHasChange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit3.EditClassCode([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pCodes, out bool pbHasChange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit3.EditClassCodeByClass2([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] int newCode, [In] esriLasClassFlagEditType withheldFlag, [In] esriLasClassFlagEditType keyPointFlag, [In] esriLasClassFlagEditType syntheticFlag, [In] esriLasClassFlagEditType overlapFlag, out bool pbHasChange);

		/// <summary>
		/// Unlike the per-file edit methods, this takes an ILongArray named pLasFiles and an
		/// IGeometry area. It also takes two doubles, an esriLasGroundOption, a reuse bool and a
		/// statistics bool. It returns nothing, so the results are seen only through later reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClassifyGround([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pAOI, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pLasFiles, [In] double maxObjectSize, [In] esriLasGroundOption option, [In] bool bReuseExistingGround, [In] double demResolution, [In] bool bCalculateStats);

		/// <summary>
		/// From here to ClassifyGround, ILasPointEdit4 repeats the ILasPointEdit3 members
		/// explicitly. The public UpdateColor below answers ILasPointEdit4.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit4.SetClassFlag([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.IUnknown)] object pAOI, [In] double bufferDistance, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pZRange, [In] [MarshalAs(UnmanagedType.Interface)] ILasAttributeFilter pFilter, [In] int newFlags, [In] bool bClear, [In] bool bCalculateStats);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit4.SetClassCode([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.IUnknown)] object pAOI, [In] double bufferDistance, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pZRange, [In] [MarshalAs(UnmanagedType.Interface)] ILasAttributeFilter pFilter, [In] int newCode, [In] bool bCalculateStats);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit4.ChangeClassCode([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pExistingCodes, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pNewCodes, [In] bool bCalculateStats);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit4.EditClassCodeByClass([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] int newCode, [In] esriLasClassFlagEditType withheldFlag, [In] esriLasClassFlagEditType keyPointFlag, [In] esriLasClassFlagEditType syntheticFlag, out bool pbHasChange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit4.EditClassCode([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pCodes, out bool pbHasChange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit4.EditClassCodeByClass2([In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pPointIDs, [In] int newCode, [In] esriLasClassFlagEditType withheldFlag, [In] esriLasClassFlagEditType keyPointFlag, [In] esriLasClassFlagEditType syntheticFlag, [In] esriLasClassFlagEditType overlapFlag, out bool pbHasChange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointEdit4.ClassifyGround([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pAOI, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pLasFiles, [In] double maxObjectSize, [In] esriLasGroundOption option, [In] bool bReuseExistingGround, [In] double demResolution, [In] bool bCalculateStats);

		/// <summary>
		/// Reads from a caller-supplied IRasterDataset within an IGeometry area. Four separate int
		/// band numbers are passed for red, green, blue and near-infrared, plus a statistics bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateColor([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] int FileIndex, [In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IRasterDataset pRasterDataset, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pAOI, [In] int bandRed, [In] int bandGreen, [In] int bandBlue, [In] int bandNIR, [In] bool bCalculateStats);

		/// <summary>
		/// Public point-cloud queries from here to LasPointStatsAsRaster answer ILasPointCloud.
		/// ILasPointCloud2 redeclares them explicitly afterwards. This estimate is returned as a
		/// double, like PointCount.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double EstimatePointCount([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pAOI);

		/// <summary>
		/// Takes an IEnvelope rather than the IGeometry used by EstimatePointCount. It returns
		/// minimum, maximum and mean spacing through three out doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EstimatePointSpacing([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IEnvelope pAOI, out double pMinSpacing, out double pMaxSpacing, out double pMeanSpacing);

		/// <summary>
		/// Returns an IEnumLasPoint enumerator. The amount of data is controlled here by a
		/// thinningFactor double, and a ZFactor double is passed with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLasPoint GetLasPoints([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] double thinningFactor, [In] double ZFactor);

		/// <summary>
		/// Same inputs as GetLasPoints, except that the thinning factor is replaced by a
		/// maxPointCount, typed double like the other point counts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLasPoint GetLasPointsByBudget([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] double maxPointCount, [In] double ZFactor);

		/// <summary>
		/// Returns a generic IArray. A location geometry and a double PointID are passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern esriSystem.IArray GetLasPointInfo([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pLocation, [In] double PointID);

		/// <summary>
		/// Returns nothing. The result goes into the ILasPointInfo that the caller passes in. [In]
		/// applies only to the interface pointer, so the native side can still change the object it
		/// points to. The caller must create pInfo before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryLasPointInfo([In] int FileIndex, [In] double PointID, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointInfo pInfo);

		/// <summary>
		/// Output goes into the IRasterDataset that the caller supplies, chosen by the
		/// esriLasPointStatsType and esriLasAttributeType enums. Nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LasPointStatsAsRaster([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IRasterDataset pDataset, [In] esriLasPointStatsType Type, [In] esriLasAttributeType Attribute);

		/// <summary>
		/// From here to LasPointStatsAsRaster, ILasPointCloud2 repeats the ILasPointCloud members
		/// explicitly. The public GetLasPointsExt below answers ILasPointCloud2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ILasPointCloud2.EstimatePointCount([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pAOI);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointCloud2.EstimatePointSpacing([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IEnvelope pAOI, out double pMinSpacing, out double pMaxSpacing, out double pMeanSpacing);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumLasPoint ILasPointCloud2.GetLasPoints([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] double thinningFactor, [In] double ZFactor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumLasPoint ILasPointCloud2.GetLasPointsByBudget([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] double maxPointCount, [In] double ZFactor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern esriSystem.IArray ILasPointCloud2.GetLasPointInfo([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pLocation, [In] double PointID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointCloud2.QueryLasPointInfo([In] int FileIndex, [In] double PointID, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointInfo pInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasPointCloud2.LasPointStatsAsRaster([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IRasterDataset pDataset, [In] esriLasPointStatsType Type, [In] esriLasAttributeType Attribute);

		/// <summary>
		/// GetLasPoints with an extra ILongArray, pLasFiles, placed before the filter. The other
		/// arguments and the IEnumLasPoint result are unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLasPoint GetLasPointsExt([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pLasFiles, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] double thinningFactor, [In] double ZFactor);

		/// <summary>
		/// Answers ILasOperatorFactory. The result is typed object and marshalled as IUnknown, so
		/// the caller must cast it to the interface expected for the requested esriLasOperatorType.
		/// A cast to an interface the object does not support throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object CreateOperator([In] esriLasOperatorType Type);
	}
}
