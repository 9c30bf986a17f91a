/*
 * Exposes a COM-registered catalog object for managing AOIs to .NET. Creating an instance of this
 * ComImport class creates the COM object identified by its GUID. Every property and method is an
 * extern InternalCall stub, so the runtime forwards each call to that object and no managed body
 * runs. The class declares no fields, so all state lives in the COM object. The members cover
 * lifecycle (Initialize, Refresh, Reinitialize, Shutdown), edits (Store, Cancel, Clear), table
 * work on a production workspace (CreateTables, UpgradeTables, RemoveTables, Compare, Upgrade) and
 * AOI lookup, creation and deletion. The same operations are declared again as explicit
 * implementations for several interfaces, so which stub a caller reaches depends on the static
 * type of the reference it holds.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;using System.Runtime.InteropServices;using System.Runtime.CompilerServices;using System.Diagnostics;using System.IO;
namespace ESRI.Production.Engine
{
	/// <summary>
	/// CoClass-ClassInterface None.
	/// </summary>
	[ComImport]
	[Guid("D727A780-F0CF-4555-855A-B38BB1EB7762")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PCatAOIManagerClass : PCatAOIManager, ICDBManager, IPCatManager, IPCatAOIManager, IPCatAOIManager2, ICDBUpgrade
	{
		/// <summary>
		/// Read-only. The BStr return marshalling turns the COM BSTR into a managed string, and the
		/// same pattern is used for LastMod, Name and ID below.
		/// </summary>
		public virtual extern string SolutionName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		public virtual extern string LastMod
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		public virtual extern string Name
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		/// <summary>
		/// The UID is passed as a COM interface pointer and is marked In only, so the native side
		/// gets the caller's object and sends nothing back through it. The result is wrapped as an
		/// IPCatEntry interface.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatEntry GetEntryByID([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pEntryID);
		/// <summary>
		/// Takes no arguments and returns nothing, so any effect can only be seen through later
		/// reads on this same COM object.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		public virtual extern bool IsEditable
		{
			// A bool with no MarshalAs uses the default COM interop marshalling for
			// System.Boolean, which is VARIANT_BOOL. The same applies to every bool parameter in
			// this class.
			[MethodImplAttribute(MethodImplOptions.InternalCall)] get;
		}
		public virtual extern string ID
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		/// <summary>
		/// Returned as the tagCDBVersionData value type rather than through an interface pointer,
		/// so no interface marshalling attribute is needed.
		/// </summary>
		public virtual extern tagCDBVersionData Version
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)] get;
		}
		/// <summary>
		/// Store and Cancel take no arguments. They work only on whatever the COM object already
		/// holds from earlier calls on this instance.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Store();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		/// <summary>
		/// The product environment goes in as an interface pointer. It is the only input this
		/// lifecycle method receives.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// The single flag reaches the COM side as VARIANT_BOOL. Its effect is decided entirely by
		/// the native implementation.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] bool bRecycle);
		/// <summary>
		/// The three parameters are, in order, the target workspace, a configuration keyword string
		/// sent as a BSTR, and an IGPMessages object handed to the native side together with the
		/// workspace.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void CreateTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		/// <summary>
		/// Has the same parameter list as CreateTables, so a call can be switched between the two
		/// methods without changing its arguments.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		/// <summary>
		/// Differs from CreateTables and UpgradeTables only in taking no configuration keyword.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Reinitialize();
		/// <summary>
		/// Takes no filter and returns the collection as an IPCatAOICollection interface wrapper.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatAOICollection GetAll();
		/// <summary>
		/// Takes a single IPCatInstance and returns the same collection interface type as GetAll.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatAOICollection GetRelatedAOIs([MarshalAs(UnmanagedType.Interface), In] IPCatInstance pPCatInstance);
		/// <summary>
		/// Looks up a single AOI by a UID passed in as an interface pointer.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatAOI GetAOIById([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pUID);
		/// <summary>
		/// The lookup takes a parent instance as well as the name, so the same name can be passed
		/// with different parents.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatAOI GetAOIByName([MarshalAs(UnmanagedType.BStr), In] string  sName, [MarshalAs(UnmanagedType.Interface), In] IPCatInstance pParentInstance);
		/// <summary>
		/// All ten arguments are positional. The three bools (visible, verified, use data) and the
		/// three doubles (map, reference, compilation scale) each share a type, so swapping any two
		/// of them still compiles and sends the wrong value without any error. The geometry and
		/// parent instance go in as interface pointers.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatAOI CreateAOI([MarshalAs(UnmanagedType.BStr), In] string  sName, [MarshalAs(UnmanagedType.BStr), In] string  sDescription, [In] bool bVisible, [In] bool bVerified, [In] bool bUseData, [MarshalAs(UnmanagedType.Interface), In] IPCatInstance pPCatInstanceParent, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In] double dMapScale, [In] double dReferenceScale, [In] double dCompilationScale);
		/// <summary>
		/// The descendants flag comes first, before the AOI to delete. The ITrackCancel is the
		/// third argument, and the two-argument form at the end of the class has none.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteAOI([In] bool bDeleteDescendants, [MarshalAs(UnmanagedType.Interface), In] IPCatAOI pPCatAOI, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		/// <summary>
		/// Matches the ten-parameter overload exactly and adds the IPCatEntryType as an eleventh
		/// argument. Overload resolution therefore picks this one only when that extra argument is
		/// given.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatAOI CreateAOI([MarshalAs(UnmanagedType.BStr), In] string  sName, [MarshalAs(UnmanagedType.BStr), In] string  sDescription, [In] bool bVisible, [In] bool bVerified, [In] bool bUseData, [MarshalAs(UnmanagedType.Interface), In] IPCatInstance pPCatInstanceParent, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In] double dMapScale, [In] double dReferenceScale, [In] double dCompilationScale, [MarshalAs(UnmanagedType.Interface), In] IPCatEntryType pAOIType);
		/// <summary>
		/// Returns a cdbVOCompare value, and the [Out] out uint also carries a count back from the
		/// COM side. The caller must supply a variable for it, and its value is defined only after
		/// the call returns.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare Compare([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [Out] out uint iUpgradeCount);
		/// <summary>
		/// Takes a configuration keyword between the workspace and the version manager. The
		/// ICDBUpgrade form near the end of the class takes no keyword, so the two are called
		/// differently.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern cdbUpgradeError Upgrade([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeyword, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		/// <summary>
		/// From here, IPCatManager's members are declared as explicit implementations. They can be
		/// reached only through an IPCatManager reference, and each has its own InternalCall stub.
		/// Its block declares no GetEntryByID.
		/// </summary>
		extern string IPCatManager.SolutionName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string IPCatManager.LastMod
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string IPCatManager.Name
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// These declarations copy the marshalling attributes of the public members one for one. If
		/// a public signature changes, the copies in each interface block must be changed to match.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Clear();
		extern bool IPCatManager.IsEditable
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		extern string IPCatManager.ID
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern tagCDBVersionData IPCatManager.Version
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Store();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Cancel();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Shutdown();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Refresh([In] bool bRecycle);
		/// <summary>
		/// Has the same parameter list and marshalling as the public CreateTables.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatManager.CreateTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatManager.UpgradeTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatManager.RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatManager.Reinitialize();
		/// <summary>
		/// The IPCatAOIManager block repeats the common members and adds GetEntryByID. Its
		/// DeleteAOI is the two-argument form declared near the end of the class.
		/// </summary>
		extern string IPCatAOIManager.SolutionName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string IPCatAOIManager.LastMod
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string IPCatAOIManager.Name
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Reached only through an IPCatAOIManager reference. Its signature matches the public
		/// GetEntryByID.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPCatEntry IPCatAOIManager.GetEntryByID([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pEntryID);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager.Clear();
		extern bool IPCatAOIManager.IsEditable
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		extern string IPCatAOIManager.ID
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern tagCDBVersionData IPCatAOIManager.Version
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager.Store();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager.Cancel();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager.Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager.Shutdown();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager.Refresh([In] bool bRecycle);
		/// <summary>
		/// Has the same three parameters as the public CreateTables, and UpgradeTables below
		/// matches too.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager.CreateTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager.UpgradeTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager.RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager.Reinitialize();
		/// <summary>
		/// The IPCatAOIManager2 block repeats the common members. It then adds the lookups, the
		/// ten-argument CreateAOI and the three-argument DeleteAOI as explicit implementations.
		/// </summary>
		extern string IPCatAOIManager2.SolutionName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string IPCatAOIManager2.LastMod
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string IPCatAOIManager2.Name
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Reached through an IPCatAOIManager2 reference and matches the public signature.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPCatEntry IPCatAOIManager2.GetEntryByID([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pEntryID);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager2.Clear();
		extern bool IPCatAOIManager2.IsEditable
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		extern string IPCatAOIManager2.ID
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern tagCDBVersionData IPCatAOIManager2.Version
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Store and Cancel for this interface take no arguments, like the public ones.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager2.Store();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager2.Cancel();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager2.Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager2.Shutdown();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager2.Refresh([In] bool bRecycle);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager2.CreateTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager2.UpgradeTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager2.RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager2.Reinitialize();
		/// <summary>
		/// Takes a UID, like GetEntryByID, but returns an IPCatAOI rather than an IPCatEntry.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPCatAOI IPCatAOIManager2.GetAOIById([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pUID);
		/// <summary>
		/// Needs the same name and parent-instance pair as the public GetAOIByName.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPCatAOI IPCatAOIManager2.GetAOIByName([MarshalAs(UnmanagedType.BStr), In] string  sName, [MarshalAs(UnmanagedType.Interface), In] IPCatInstance pParentInstance);
		/// <summary>
		/// GetAll and GetRelatedAOIs for this interface return the same IPCatAOICollection type as
		/// the public members.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPCatAOICollection IPCatAOIManager2.GetAll();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPCatAOICollection IPCatAOIManager2.GetRelatedAOIs([MarshalAs(UnmanagedType.Interface), In] IPCatInstance pPCatInstance);
		/// <summary>
		/// Only the ten-argument form is declared for this interface. The eleven-argument overload
		/// that adds a type is reachable only through the class reference.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPCatAOI IPCatAOIManager2.CreateAOI([MarshalAs(UnmanagedType.BStr), In] string  sName, [MarshalAs(UnmanagedType.BStr), In] string  sDescription, [In] bool bVisible, [In] bool bVerified, [In] bool bUseData, [MarshalAs(UnmanagedType.Interface), In] IPCatInstance pPCatInstanceParent, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In] double dMapScale, [In] double dReferenceScale, [In] double dCompilationScale);
		/// <summary>
		/// Includes the ITrackCancel argument, unlike the IPCatAOIManager form below, which takes
		/// only the flag and the AOI.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager2.DeleteAOI([In] bool bDeleteDescendants, [MarshalAs(UnmanagedType.Interface), In] IPCatAOI pPCatAOI, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		/// <summary>
		/// IWorkspace and ITrackCancel here are the Geodatabase and esriSystem types brought in by
		/// the using directives at the top of the file. No configuration keyword is passed, so this
		/// four-argument form is what callers get through an ICDBUpgrade reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
		/// <summary>
		/// Reached only through an IPCatAOIManager reference. It takes no ITrackCancel, so the
		/// caller can pass no cancel tracker on this path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPCatAOIManager.DeleteAOI([In] bool bDeleteDescendants, [In, MarshalAs(UnmanagedType.Interface)] IPCatAOI pPCatAOI);
	}
}
