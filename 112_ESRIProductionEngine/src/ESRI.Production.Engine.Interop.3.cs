/*
 * Declares two COM-imported classes whose members have no managed bodies. Every property and
 * method is extern and marked InternalCall, so the runtime forwards each read and call to the COM
 * object that the class's Guid identifies. The collection class exposes a read-only Count and an
 * indexed Item lookup that returns one relationship interface at a time, and the manager class
 * returns such collections from GetAll and its GetRelationshipsBy methods. The manager also
 * carries lifecycle, table and upgrade members, and repeats its relationship-manager members as
 * explicit implementations for ICDBRelationshipManager and
 * IPCatClassVersionDatasetRelationshipManager. Strings cross the boundary as BSTRs, object
 * arguments go as COM interface pointers, and neither class declares a field, so no managed state
 * is kept between calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.Production.Engine {
	
	
	/// <summary>
	/// Class PCatClassVersionDatasetRelationshipCollectionClass
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("C495A3D0-30D2-42B8-B889-C3FE33F6E0F7")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class PCatClassVersionDatasetRelationshipCollectionClass : PCatClassVersionDatasetRelationshipCollection, ICDBObjectCollection, IPCatClassVersionDatasetRelationshipCollection {
		
		/// <summary>
		/// The number of relationships the COM object reports. Count and Item are the only members
		/// of this class, so Count is what bounds any loop over Item. No setter is declared, so
		/// managed code can read the value but never assign it.
		/// </summary>
		public virtual extern int Count
		{
			// InternalCall on the getter is what lets the property be extern. Each evaluation
			// crosses into the COM object, so reading Count once into a local avoids a new call on
			// every pass of a loop condition.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
		}
		
		/// <summary>
		/// An explicit implementation of the same Count for callers that hold an
		/// IPCatClassVersionDatasetRelationshipCollection reference. It can be reached only through
		/// that interface. A variable typed as the class uses the public virtual property above
		/// instead.
		/// </summary>
		extern int IPCatClassVersionDatasetRelationshipCollection.Count {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Returns the relationship at lIndex, marshaled back from a COM interface pointer as
		/// IPCatClassVersionDatasetRelationship. The index is passed in only. No managed code
		/// checks it against Count, so the COM object alone decides which values are valid and what
		/// happens outside them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IPCatClassVersionDatasetRelationship Item([System.Runtime.InteropServices.In()] int lIndex);
	}
	
	/// <summary>
	/// Class PCatClassVersionDatasetRelationshipManagerClass
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("6E0B5838-A60C-4308-8DBA-6D6BEA461A78")]
	public class PCatClassVersionDatasetRelationshipManagerClass : PCatClassVersionDatasetRelationshipManager, ICDBManager, ICDBRelationshipManager, IPCatClassVersionDatasetRelationshipManager, ICDBUpgrade {
		
		/// <summary>
		/// The manager's identifier. The COM object returns it as a BSTR, which is converted to a
		/// new .NET string on each read.
		/// </summary>
		public virtual extern string ID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
		}
		
		/// <summary>
		/// Version has only a getter, like ID and Name, so managed code cannot change the manager's
		/// version data through this class.
		/// </summary>
		public virtual extern tagCDBVersionData Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
		}
		
		/// <summary>
		/// Name is marshaled from a BSTR in the same way as ID.
		/// </summary>
		public virtual extern string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
		}
		
		/// <summary>
		/// Store and Cancel take no arguments and return nothing. PreserveSig is not set, so a
		/// failing HRESULT from the COM object reaches the caller as an exception rather than as a
		/// return code. The same holds for every void member here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Store();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		
		/// <summary>
		/// The product environment is passed in as a COM interface pointer. This wrapper has no
		/// fields, so any hold it keeps on the environment stays on the COM side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		
		/// <summary>
		/// Shutdown, Reinitialize and Clear take no arguments. Any state they act on therefore
		/// lives in the COM object, not in this wrapper.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		
		/// <summary>
		/// bRecycle is the only input to Refresh and is passed in by value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([System.Runtime.InteropServices.In()] bool bRecycle);
		
		/// <summary>
		/// The target workspace and the IGPMessages object go in as interface pointers, and
		/// bstrConfigKeywords goes in as a BSTR. UpgradeTables takes the same three parameters in
		/// the same order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CreateTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		
		/// <summary>
		/// Same parameter list and marshaling as CreateTables, so a call written for one can be
		/// switched to the other without reordering arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		
		/// <summary>
		/// Unlike CreateTables and UpgradeTables, RemoveTables takes no configuration keywords,
		/// only the workspace and the messages object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Reinitialize();
		
		/// <summary>
		/// SolutionName and LastMod are both read-only BSTR-backed strings.
		/// </summary>
		public virtual extern string SolutionName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
		}
		
		/// <summary>
		/// LastMod comes back as a string, not as a date type, so any parsing or comparison is up
		/// to the caller.
		/// </summary>
		public virtual extern string LastMod
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
		}
		
		/// <summary>
		/// A read-only flag fetched from the COM object on each access. Nothing here caches it, so
		/// two reads may differ if the COM side changes between them.
		/// </summary>
		public virtual extern bool IsEditable
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
		}
		
		/// <summary>
		/// Clear takes no arguments, so whatever it empties is held by the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		
		/// <summary>
		/// From here on, every ICDBRelationshipManager member is restated as an explicit
		/// implementation, with the same marshaling as the public members above. A call through an
		/// ICDBRelationshipManager reference lands in this block, not on the public virtual member.
		/// A signature change above must be copied here and again in the
		/// IPCatClassVersionDatasetRelationshipManager block.
		/// </summary>
		extern string ICDBRelationshipManager.ID {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		extern tagCDBVersionData ICDBRelationshipManager.Version {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		extern string ICDBRelationshipManager.Name {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Explicit Store, reached only through an ICDBRelationshipManager reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ICDBRelationshipManager.Store();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ICDBRelationshipManager.Cancel();
		
		/// <summary>
		/// Same [In] interface-pointer marshaling for the environment as the public Initialize.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ICDBRelationshipManager.Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ICDBRelationshipManager.Shutdown();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ICDBRelationshipManager.Refresh([System.Runtime.InteropServices.In()] bool bRecycle);
		
		/// <summary>
		/// Each argument keeps the MarshalAs attribute of the public CreateTables. If one attribute
		/// changed in only one place, the two call paths would marshal the same argument
		/// differently.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ICDBRelationshipManager.CreateTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ICDBRelationshipManager.UpgradeTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ICDBRelationshipManager.RemoveTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ICDBRelationshipManager.Reinitialize();
		
		/// <summary>
		/// SolutionName, LastMod and IsEditable are repeated here as getter-only properties,
		/// matching the public versions.
		/// </summary>
		extern string ICDBRelationshipManager.SolutionName {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		extern string ICDBRelationshipManager.LastMod {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		extern bool ICDBRelationshipManager.IsEditable {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ICDBRelationshipManager.Clear();
		
		/// <summary>
		/// The second explicit block repeats the same set for
		/// IPCatClassVersionDatasetRelationshipManager. A caller typed as that interface reaches
		/// these members, while one typed as ICDBRelationshipManager reaches the block above.
		/// </summary>
		extern string IPCatClassVersionDatasetRelationshipManager.ID {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		extern tagCDBVersionData IPCatClassVersionDatasetRelationshipManager.Version {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		extern string IPCatClassVersionDatasetRelationshipManager.Name {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IPCatClassVersionDatasetRelationshipManager.Store();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IPCatClassVersionDatasetRelationshipManager.Cancel();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IPCatClassVersionDatasetRelationshipManager.Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IPCatClassVersionDatasetRelationshipManager.Shutdown();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IPCatClassVersionDatasetRelationshipManager.Refresh([System.Runtime.InteropServices.In()] bool bRecycle);
		
		/// <summary>
		/// Table creation through the IPCatClassVersionDatasetRelationshipManager interface, with
		/// the same three arguments as the other two CreateTables declarations.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IPCatClassVersionDatasetRelationshipManager.CreateTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IPCatClassVersionDatasetRelationshipManager.UpgradeTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IPCatClassVersionDatasetRelationshipManager.RemoveTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IPCatClassVersionDatasetRelationshipManager.Reinitialize();
		
		extern string IPCatClassVersionDatasetRelationshipManager.SolutionName {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		extern string IPCatClassVersionDatasetRelationshipManager.LastMod {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		extern bool IPCatClassVersionDatasetRelationshipManager.IsEditable {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IPCatClassVersionDatasetRelationshipManager.Clear();
		
		/// <summary>
		/// Looks up a single relationship by an ESRI UID, which is passed as an interface pointer.
		/// What comes back for a UID with no match is decided by the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IPCatClassVersionDatasetRelationship GetRelationship([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipUID);
		
		/// <summary>
		/// Looks up the single relationship that joins one class version to one dataset. Both sides
		/// are required arguments and are passed as interface pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IPCatClassVersionDatasetRelationship GetRelationshipByClassVersionAndDataset([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICKBDataset pCKBDataset);
		
		/// <summary>
		/// Returns every relationship as a collection. Read it with Count and Item from the
		/// collection class above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IPCatClassVersionDatasetRelationshipCollection GetAll();
		
		/// <summary>
		/// Filters by the class-version side only and returns a collection that may hold several
		/// relationships.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IPCatClassVersionDatasetRelationshipCollection GetRelationshipsByClassVersion([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatClassVersion ipClassVersion);
		
		/// <summary>
		/// The counterpart filter on the dataset side. Together with the previous method, it lets a
		/// caller walk the links from either end.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IPCatClassVersionDatasetRelationshipCollection GetRelationshipsByCKBDataset([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICKBDataset ipDataset);
		
		/// <summary>
		/// Creates a relationship between the given class version and dataset, and returns it as
		/// the same interface that GetRelationship yields.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IPCatClassVersionDatasetRelationship CreateClassVersionDatasetRelationship([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatClassVersion ipClassVersion, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICKBDataset ipDataset);
		
		/// <summary>
		/// Takes a relationship interface obtained from one of the Get or Create methods. Nothing
		/// is returned, so a failure shows up only as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteClassVersionDatasetRelationship([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipRelationship);
		
		/// <summary>
		/// Returns a cdbVOCompare value and also writes a count through the out parameter. The
		/// caller must declare a uint, for example uint n, and pass it as out n. After the call, n
		/// holds the count the COM object wrote and the enum holds the comparison result. bIsCKB is
		/// passed by value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare Compare([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [System.Runtime.InteropServices.In()] bool bIsCKB, out uint iUpgradeCount);
		
		/// <summary>
		/// The public Upgrade takes five arguments, including a configuration keyword. The
		/// ITrackCancel is passed as an interface pointer, so the COM object can consult it while
		/// it works. The result is reported as a cdbUpgradeError value rather than by exception
		/// alone.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern cdbUpgradeError Upgrade([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeyword, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [System.Runtime.InteropServices.In()] bool bIsCKB, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		/// <summary>
		/// The explicit ICDBUpgrade.Upgrade takes four arguments and has no configuration keyword.
		/// A call through an ICDBUpgrade reference reaches this form, not the five-argument public
		/// overload. It uses the short attribute and type names that the using directives at the
		/// top of the file make available.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
	}
}
