/*
 * Binds managed code to a COM coclass. Every member is an extern with no managed body, so each
 * call, property access and event subscription is forwarded by the runtime to the COM object
 * created for the class's Guid. Strings cross as BSTRs and object arguments as COM interface
 * pointers, as the MarshalAs attributes set. The class gathers several interfaces in one type:
 * environment setup and persistence, table helpers for the CKB and CDR workspaces, version
 * comparison and upgrade, workspace create, remove and upgrade, component lookup and lifecycle,
 * and two parameterless change events. A member that appears both as a public method and as an
 * explicit interface implementation has two separate entries, and the caller's reference type
 * decides which one runs.
 */
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.PLTS.Framework.COM
{
	/// <summary>
	/// ComSourceInterfaces names ICDBEvents as the outgoing interface whose calls surface as the
	/// OnCKBChange and OnCDRChange events; the string is a null-separated list ended by a double
	/// null. ClassInterfaceType.None means no class interface is produced, so callers reach members
	/// through the listed interfaces. ComImport with this Guid makes new create the COM object
	/// rather than a managed instance.
	/// </summary>
	[ComSourceInterfaces("ESRI.PLTS.Framework.COM.ICDBEvents\0\0"), Guid("CDE5B75B-D1C9-4A92-A96F-D3D6DDDF229D"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CDBEnvironmentClass : CDBEnvironment, IEnvironment, ICDBEvents_Event, ICDBEnvironment, IPLTSSuppressEvents, ICDBUtils, ICDBUpgrade
	{
		/// <summary>
		/// Public Store and Cancel are reached by a caller holding the class type; a caller holding
		/// an ICDBEnvironment reference goes to the explicit pair below instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		/// <summary>
		/// Explicit implementations bind the ICDBEnvironment slots for Store and Cancel, so calls
		/// made through that interface land here rather than on the public methods above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICDBEnvironment.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICDBEnvironment.Cancel();
		/// <summary>
		/// LoadCDBEnvironment and SaveCDBEnvironment take no arguments and return nothing, so their
		/// effect shows only through the object's later state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadCDBEnvironment();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveCDBEnvironment();
		/// <summary>
		/// The owner name crosses as a BSTR and the workspace as a COM interface pointer;
		/// InitializeCDR below takes the same pair for the CDR workspace.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeCKB([In][MarshalAs(UnmanagedType.BStr)] string sOwnerName, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeCDR([In][MarshalAs(UnmanagedType.BStr)] string sOwnerName, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCDRWorkspace);
		/// <summary>
		/// The returned BSTR is converted to a managed string; the same build, exists and open trio
		/// is repeated below for CDR tables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BuildQualifiedCKBTableName([In][MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
		/// <summary>
		/// The bool result is marshalled back from the COM call; this parameter is named
		/// sTableName, whereas the build and open methods name theirs sUnqualifiedTableName.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CKBTableExists([In][MarshalAs(UnmanagedType.BStr)] string sTableName);
		/// <summary>
		/// The table comes back as an ITable interface pointer wrapped in a runtime callable
		/// wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ITable OpenCKBTable([In][MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BuildQualifiedCDRTableName([In][MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CDRTableExists([In][MarshalAs(UnmanagedType.BStr)] string sTableName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ITable OpenCDRTable([In][MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
		/// <summary>
		/// tagCDBVersionData is passed in as a structure and the text comes back as a BSTR;
		/// CKBToolVersionClass.GetVersionString, by contrast, takes no argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVersionString([In] tagCDBVersionData tVersionData);
		/// <summary>
		/// This public Compare takes an ICKBToolVersionManager and fills iUpgradeCount through the
		/// out parameter alongside the cdbVOCompare result. The explicit ICDBUpgrade.Compare
		/// further down takes an ICDBToolVersionManager and a bIsCKB flag instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbVOCompare Compare([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ICKBToolVersionManager pCKBToolVersionManager, out uint iUpgradeCount);
		/// <summary>
		/// Progress goes to an IStepProgressor here, whereas the explicit ICDBUpgrade.Upgrade takes
		/// an ITrackCancel and a bIsCKB flag; the outcome comes back as a cdbUpgradeError value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern cdbUpgradeError Upgrade([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ICKBToolVersionManager pCKBToolVersionManager, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStepProgressor pStepProgressor);
		/// <summary>
		/// Readable and writable. MethodCodeType.Runtime on each accessor means the runtime
		/// supplies the body that forwards to the COM object.
		/// </summary>
		public virtual extern ICDRModelVersion ActiveModelVersion {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    set;
		}
		/// <summary>
		/// Read-only, so the component manager is obtained from the COM object and cannot be
		/// replaced through this class.
		/// </summary>
		public virtual extern IProductionComponentManager ComponentManager {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}
		/// <summary>
		/// Takes a workspace, an owner, configuration keywords, a message sink and a cancel
		/// tracker. UpgradeWorkspace below takes the same five arguments, and RemoveWorkspace takes
		/// the same set without the keywords.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern void CreateWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
		/// <summary>
		/// Editable, EnvironmentVersion, Extension, Owner and Workspace are getter-only here, so
		/// none of them can be assigned through this class.
		/// </summary>
		public virtual extern bool Editable {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    get;
		}
		public virtual extern tagCDBVersionData EnvironmentVersion {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    get;
		}
		public virtual extern IFrameworkExtension Extension {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}
		public virtual extern string Owner {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		    get;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern void RemoveWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
		/// <summary>
		/// SuppressEvents has only a setter, so its current value cannot be read back through this
		/// class; a caller that needs the previous value has to keep it itself.
		/// </summary>
		public virtual extern bool SuppressEvents {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    [param: System.Runtime.InteropServices.InAttribute()]
		    set;
		}
		/// <summary>
		/// Typed as ICDBToolVersionManager, the same type the explicit ICDBUpgrade methods take,
		/// while the public Compare and Upgrade take ICKBToolVersionManager.
		/// </summary>
		public virtual extern ICDBToolVersionManager ToolVersionManager {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern void UpgradeWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
		public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace Workspace {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}
		/// <summary>
		/// Reached only through an ICDBUpgrade reference. bIsCKB carries no MarshalAs attribute,
		/// and iUpgradeCount is filled by the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern cdbVOCompare ICDBUpgrade.Compare(
		    [MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace,
		    [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager,
		    [In] bool bIsCKB,
		    out uint iUpgradeCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
		/// <summary>
		/// FindComponentByCLSID takes the class identifier as a BSTR rather than a Guid, and
		/// FindComponentByName looks up by name; both return IProductComponent interface pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IProductComponent FindComponentByCLSID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sComponentCLSID);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IProductComponent FindComponentByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sComponentName);
		/// <summary>
		/// Initialize, Refresh, Shutdown, CreateTables, Reinitialize, RemoveTables and
		/// UpgradeTables form a set that CKBToolVersionManagerClass also exposes with matching
		/// signatures.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([System.Runtime.InteropServices.InAttribute()] bool bRecycle);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		/// <summary>
		/// ID, Managers, Name, SolutionName and Version are getter-only properties whose accessors
		/// carry the MethodImpl attribute inline.
		/// </summary>
		public virtual extern string ID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern IProductManagerCollection Managers { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reinitialize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		public virtual extern string SolutionName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
		/// <summary>
		/// Version and EnvironmentVersion both return tagCDBVersionData, but they are separate
		/// properties, each forwarded independently to the COM object.
		/// </summary>
		public virtual extern tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Both events use parameterless delegates, so a handler learns only that the callback
		/// fired, not what changed. The extern add and remove accessors leave it to the runtime to
		/// attach subscriptions to the COM object's ICDBEvents connection point.
		/// </summary>
		public virtual extern event ICDBEvents_OnCDRChangeEventHandler OnCDRChange;
		public virtual extern event ICDBEvents_OnCKBChangeEventHandler OnCKBChange;
	}
}
