/*
 * Gives .NET code a typed handle on a COM environment component. Constructing the class asks COM
 * for the coclass with the listed GUID. Every member is an extern InternalCall stub whose work
 * happens in that COM object; strings cross as BSTRs and object references as COM interface
 * pointers. The members cover start-up and shutdown calls, table creation, upgrade and removal
 * against a production workspace, and component lookup. They also cover a block of CKB manager
 * getters and version compare, upgrade and cleanup calls. All state lives in the COM object, so
 * every call through this class acts on the same underlying instance.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// ComImport plus the Guid makes the runtime create the COM coclass with that GUID when this
	/// class is constructed. FCanCreate marks the coclass as creatable. None of the members has a
	/// managed body.
	/// </summary>
	[ComImport]
	[Guid("05F01A95-3D9B-49DF-8856-4729E9A9E341")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PLEnvironmentClass : PLEnvironment, IEnvironment, IPLEnvironment, ICDBUpgrade, IProductLibraryComponent, IProductCleanup
	{
		/// <summary>
		/// The read-only string properties here arrive from the COM object as BSTRs and are
		/// converted to .NET strings by the marshaller.
		/// </summary>
		public virtual extern string ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// tagCDBVersionData is a struct, so the getter hands back a value. Changing the caller's
		/// copy does not change anything in the COM object.
		/// </summary>
		public virtual extern tagCDBVersionData Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		/// <summary>
		/// The product environment is passed as a COM interface pointer marked [In], so nothing is
		/// marshalled back to the caller through this parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		/// <summary>
		/// bRecycle crosses to COM as a VARIANT_BOOL, which is the default for bool in COM interop.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] bool bRecycle);

		/// <summary>
		/// CreateTables, UpgradeTables and RemoveTables each take the target production workspace
		/// and an IGPMessages object that the COM side can write into. The first two also pass
		/// configuration keywords as a BSTR; RemoveTables does not.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reinitialize();

		public virtual extern string SolutionName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Both lookups return an IProductComponent interface pointer. One is keyed on a CLSID
		/// passed as a string, the other on a component name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IProductComponent FindComponentByCLSID([In][MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IProductComponent FindComponentByName([In][MarshalAs(UnmanagedType.BStr)] string sComponentName);

		public virtual extern IProductManagerCollection Managers
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Each IPLEnvironment member from here to Managers is implemented explicitly alongside a
		/// public member of the same name. A call through an IPLEnvironment reference binds to
		/// these, while a call on a PLEnvironmentClass variable binds to the public virtual members
		/// above.
		/// </summary>
		extern string IPLEnvironment.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern tagCDBVersionData IPLEnvironment.Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IPLEnvironment.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPLEnvironment.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPLEnvironment.Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPLEnvironment.Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPLEnvironment.Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPLEnvironment.Refresh([In] bool bRecycle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPLEnvironment.CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPLEnvironment.UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPLEnvironment.RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPLEnvironment.Reinitialize();

		extern string IPLEnvironment.SolutionName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IProductComponent IPLEnvironment.FindComponentByCLSID([In][MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IProductComponent IPLEnvironment.FindComponentByName([In][MarshalAs(UnmanagedType.BStr)] string sComponentName);

		extern IProductManagerCollection IPLEnvironment.Managers
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Each getter from here through CKBDatasetManager returns a COM interface pointer, which
		/// the runtime wraps in a callable wrapper before the caller sees it.
		/// </summary>
		public virtual extern ICKBUser CurrentUser
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ICKBFileManager CKBFileManager
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ICKBFileVersionManager CKBFileVersionManager
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ICKBModelManager CKBModelManager
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ICKBModelVersionManager CKBModelVersionManager
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ICKBSpatialRefManager CKBSpatialRefManager
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ICKBDatabaseManager CKBDatabaseManager
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ICKBUserManager CKBUserManager
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern ICKBDatasetManager CKBDatasetManager
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Compare returns a cdbVOCompare value and writes an unsigned count through iUpgradeCount
		/// as a separate result. The workspace and tool version manager go across as interface
		/// pointers, and bIsCKB as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare Compare([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

		/// <summary>
		/// This five-argument Upgrade also passes a configuration keyword and an ITrackCancel the
		/// COM side can consult. Its outcome comes back as a cdbUpgradeError value, whereas a
		/// failing HRESULT from the call itself is raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbUpgradeError Upgrade([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In][MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		/// <summary>
		/// Cleanup takes an ITrackCancel and returns its strings as an IBSTRArray interface rather
		/// than as a .NET array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBSTRArray Cleanup([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
		/// <summary>
		/// IsEditable is marshalled from a VARIANT_BOOL, and LastMod below from a BSTR.
		/// </summary>
		public virtual extern bool IsEditable
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    get;
		}
		public virtual extern string LastMod
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
		}
		/// <summary>
		/// This four-argument Upgrade has no configuration keyword and is an explicit ICDBUpgrade
		/// implementation. It is reachable only through an ICDBUpgrade reference, never through a
		/// PLEnvironmentClass variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
	}
}
