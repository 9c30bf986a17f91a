/*
 * Declares a managed proxy for a COM class whose implementation lives outside .NET. Creating it
 * with new asks COM to instantiate the coclass named by the Guid attribute. Every member is extern
 * with no managed body, so each property read, method call and event subscription is forwarded by
 * the runtime to that native object. The IPDEnvironment members are declared twice, as public
 * virtual members and as explicit interface implementations, and which set a call binds to depends
 * on the static type of the reference used. Strings cross the boundary as BSTRs, object arguments
 * cross as COM interface pointers, and a failing HRESULT from the native side surfaces as a
 * managed exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// ComImport with this Guid makes the runtime create the object through COM rather than by
	/// running a managed constructor. ClassInterfaceType.None means no class interface is
	/// generated, so clients reach behaviour only through the listed interfaces.
	/// ComSourceInterfaces ties the declared event to the native object's IPDEnvironmentEvents
	/// outgoing interface.
	/// </summary>
	[ComImport, Guid("273E009E-190B-4726-8A44-B95851B6B485"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IPDEnvironmentEvents))]
	public class PDEnvironmentClass : PDEnvironment, IEnvironment, IPDEnvironmentEvents_Event, IPDEnvironment, IPLTSSuppressEvents, IProductionDatabaseComponent, ICDBUpgrade
	{
		/// <summary>
		/// Each read calls into the native object, and the returned BSTR is converted to a new
		/// managed string, so repeated reads are separate round trips rather than a cached value.
		/// </summary>
		public virtual extern string ID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		
		/// <summary>
		/// tagCDBVersionData is a struct returned by value, so the caller gets a copy, and changing
		/// its fields does not alter the environment.
		/// </summary>
		public virtual extern tagCDBVersionData Version
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
		}
		
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		
		/// <summary>
		/// Store and Cancel take no arguments and return nothing, so the only signs of their
		/// outcome are an exception or values read back afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Store();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Cancel();
		
		/// <summary>
		/// The In attribute means the interface pointer is passed only toward the native side. The
		/// native code can still call methods on that object, because it is handed a reference to
		/// it, not a snapshot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Shutdown();
		
		/// <summary>
		/// The single flag is passed straight through as a bool, and what each value does is
		/// decided entirely by the native implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Refresh([In] bool bRecycle);
		
		/// <summary>
		/// The messages object is passed by reference as an interface pointer, so anything the
		/// native code writes into it is visible to the caller after the call returns. The keyword
		/// string is converted to a BSTR for the duration of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void CreateTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] IGPMessages ipGPMessages);
		
		/// <summary>
		/// This has the same parameter list as CreateTables, so passing arguments to the wrong one
		/// of the two still compiles without any warning.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void UpgradeTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] IGPMessages ipGPMessages);
		
		/// <summary>
		/// Unlike CreateTables and UpgradeTables, this takes no configuration keyword string, only
		/// the workspace and the messages object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.Interface), In] IGPMessages ipGPMessages);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Reinitialize();
		
		public virtual extern string SolutionName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
		}
		
		/// <summary>
		/// The CLSID is passed as a string rather than a Guid, so whatever format the native side
		/// accepts is the contract. A null interface pointer from COM arrives as null, so callers
		/// must check before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IProductComponent FindComponentByCLSID([MarshalAs(UnmanagedType.BStr), In] string sComponentCLSID);
		
		/// <summary>
		/// This is the lookup counterpart keyed by name. As above, the result is an interface
		/// reference that may be null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IProductComponent FindComponentByName([MarshalAs(UnmanagedType.BStr), In] string sComponentName);
		
		/// <summary>
		/// Returns the native collection object itself as an interface reference, not a managed
		/// copy of its contents.
		/// </summary>
		public virtual extern IProductManagerCollection Managers
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}

		/// <summary>
		/// The explicit IPDEnvironment implementations start here. They are reached only through a
		/// reference typed as IPDEnvironment, while calls made on a PDEnvironmentClass-typed
		/// reference bind to the public virtual members above.
		/// </summary>
		extern string ESRI.Production.Engine.IPDEnvironment.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Like the public Version, this returns the struct by value, so every read yields an
		/// independent copy.
		/// </summary>
		extern tagCDBVersionData ESRI.Production.Engine.IPDEnvironment.Version
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		extern string ESRI.Production.Engine.IPDEnvironment.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Explicit Store and Cancel, used when the object is held as IPDEnvironment. They carry
		/// the same runtime-forwarding attributes as their public twins.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ESRI.Production.Engine.IPDEnvironment.Store();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ESRI.Production.Engine.IPDEnvironment.Cancel();

		/// <summary>
		/// Explicit Initialize keeps the same In interface-pointer marshalling as the public
		/// overload, so both paths hand the native side the same kind of argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ESRI.Production.Engine.IPDEnvironment.Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ESRI.Production.Engine.IPDEnvironment.Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ESRI.Production.Engine.IPDEnvironment.Refresh([In] bool bRecycle);

		/// <summary>
		/// The explicit table operations mirror the public ones parameter for parameter, including
		/// the BSTR keywords and the interface-pointer messages argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ESRI.Production.Engine.IPDEnvironment.CreateTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ESRI.Production.Engine.IPDEnvironment.UpgradeTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ESRI.Production.Engine.IPDEnvironment.RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.Interface), In] IGPMessages ipGPMessages);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ESRI.Production.Engine.IPDEnvironment.Reinitialize();

		extern string ESRI.Production.Engine.IPDEnvironment.SolutionName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The explicit lookups behave like the public ones, and a null native result likewise
		/// becomes a null reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IProductComponent ESRI.Production.Engine.IPDEnvironment.FindComponentByCLSID([MarshalAs(UnmanagedType.BStr), In] string sComponentCLSID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IProductComponent ESRI.Production.Engine.IPDEnvironment.FindComponentByName([MarshalAs(UnmanagedType.BStr), In] string sComponentName);

		/// <summary>
		/// The explicit Managers getter returns the native collection through an
		/// IPDEnvironment-typed reference.
		/// </summary>
		extern IProductManagerCollection ESRI.Production.Engine.IPDEnvironment.Managers
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// These manager getters each return a native interface reference obtained on every read.
		/// Holding the returned reference avoids repeated calls into COM.
		/// </summary>
		public virtual extern ICDRInstanceManager CDRInstanceManager
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}
		
		public virtual extern ICDRModelVersionManager CDRModelVersionManager
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}
		
		/// <summary>
		/// The property is set-only, so the current value cannot be read back. Code that turns
		/// suppression on and later wants to restore the earlier state has to remember that state
		/// itself.
		/// </summary>
		public virtual extern bool SuppressEvents
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set;
		}
		
		/// <summary>
		/// iUpgradeCount is an out parameter filled in by the native side and copied back on
		/// return. The enum result and the count together report the comparison, and the bIsCKB
		/// flag selects how the workspace argument is treated natively.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual cdbVOCompare Compare([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
		
		/// <summary>
		/// This public Upgrade takes a configuration keyword, and ITrackCancel lets the caller
		/// observe or request cancellation of a long native operation. It is a different member
		/// from the four-argument ICDBUpgrade.Upgrade further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual cdbUpgradeError Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeyword, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
		/// <summary>
		/// The only read-write property here. The setter passes the new value in as an interface
		/// pointer, and the getter returns the native object's current model version as an
		/// interface reference.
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
		/// Read-only access to the native component manager, returned as an interface reference.
		/// </summary>
		public virtual extern IProductionComponentManager ComponentManager {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}
		/// <summary>
		/// The owner and keyword strings become BSTRs for the call. The messages and
		/// cancel-tracking objects are passed as live interface references, so progress, messages
		/// and cancellation flow through the caller's own objects while the call runs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern void CreateWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
		/// <summary>
		/// Read-only flag obtained from the native object on each access. Nothing in this class
		/// caches it.
		/// </summary>
		public virtual extern bool Editable {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    get;
		}
		/// <summary>
		/// EnvironmentVersion returns the version struct by value, so each read is an independent
		/// copy, just like Version.
		/// </summary>
		public virtual extern tagCDBVersionData EnvironmentVersion {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    get;
		}
		/// <summary>
		/// Extension and Owner are read-only getters forwarded to COM. Owner arrives as a freshly
		/// converted managed string.
		/// </summary>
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
		/// <summary>
		/// RemoveWorkspace mirrors CreateWorkspace without the configuration keywords. The messages
		/// and cancel objects are still passed by reference so the caller can follow the removal.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern void RemoveWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
		/// <summary>
		/// Returns the tool version manager as a native interface reference, and this is the type
		/// expected by the Compare and Upgrade parameters above.
		/// </summary>
		public virtual extern ICDBToolVersionManager ToolVersionManager {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}
		/// <summary>
		/// Same parameter order as CreateWorkspace, so the two calls are interchangeable at compile
		/// time but not in effect.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern void UpgradeWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
		/// <summary>
		/// Read-only access to the native workspace object held by the environment.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace Workspace {
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		    get;
		}
		/// <summary>
		/// This explicit implementation has four parameters and no configuration keyword. Code
		/// holding an ICDBUpgrade reference reaches this member, never the five-argument public
		/// Upgrade, so the two paths can receive different inputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
		/// <summary>
		/// Adding a handler subscribes to the native object's connection point through the declared
		/// source interface, and removing it unsubscribes. Handlers run when the native side raises
		/// the notification, not when any managed member here is called.
		/// </summary>
		public virtual extern event IPDEnvironmentEvents_OnCurrentDataModelVersionChangeEventHandler OnCurrentDataModelVersionChange;
	}
}
