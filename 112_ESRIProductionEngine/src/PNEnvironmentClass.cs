/*
 * Exposes a COM environment object to .NET. Every member is an extern stub marked for runtime
 * dispatch, so each call is marshaled into the COM object named by the class Guid, and no logic or
 * state lives in managed code. Strings cross as BSTRs, and interface-typed arguments and results
 * cross as COM interface pointers. Many operations appear twice, once as public virtual members
 * and once as explicit IEnvironment members, so the reference type the caller holds decides which
 * entry a call lands on. Change notifications come back through the IPNEvents source interface and
 * surface as the OnPNChange event.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The Guid is the CLSID that a `new PNEnvironmentClass()` expression hands to COM activation,
    /// and FCanCreate marks the class as creatable. The ComSourceInterfaces string is a
    /// null-separated list with one entry, IPNEvents, which is what ties OnPNChange subscriptions
    /// to the COM object's outgoing interface.
    /// </summary>
    [ComImport, Guid("070FC97F-4561-4553-B4E9-AD05DCB7AF9C"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ESRI.Production.Engine.IPNEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PNEnvironmentClass : PNEnvironment, IPNEnvironment, IPNEvents_Event, IEnvironment, IPLTSSuppressEvents, ICDBUpgrade, IPNUtils, IProductLibraryComponent
    {
        /// <summary>
        /// InternalCall with no body means the runtime forwards the call to the COM object's vtable
        /// slot. A failing HRESULT from the native side surfaces as a managed exception rather than
        /// as a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        /// <summary>
        /// Like Store, it touches no managed fields, so its whole effect happens inside the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// The product environment goes in as an [In] COM interface pointer, so the callee can call
        /// methods on it but cannot replace the caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// bRecycle uses default COM marshaling for bool, which is VARIANT_BOOL: true arrives on
        /// the native side as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] bool bRecycle);
        /// <summary>
        /// bstrConfigKeywords is copied into a BSTR that lives only for the call, and a null string
        /// arrives as a null BSTR. ipGPMessages is an [In] interface pointer, but the callee can
        /// still call methods on the caller's messages object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// The parameter list and marshaling match CreateTables, so the same workspace, keyword
        /// string and messages object can be passed to either call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Unlike CreateTables and UpgradeTables, this call takes no config keywords string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// It has no parameters, so unlike Initialize it cannot be handed a different product
        /// environment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reinitialize();
        /// <summary>
        /// The CLSID travels as BSTR text, not as a Guid, so the string format that is accepted is
        /// decided by the COM side. A null pointer returned from native code comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductComponent FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
        /// <summary>
        /// The return marshaling matches FindComponentByCLSID; only the lookup key differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductComponent FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);
        /// <summary>
        /// ID, Name and Managers have only explicit IEnvironment implementations in this class.
        /// They can be reached only through an IEnvironment-typed reference, not directly on a
        /// PNEnvironmentClass variable.
        /// </summary>
        extern string IEnvironment.ID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        extern tagCDBVersionData IEnvironment.Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IEnvironment.Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The explicit IEnvironment members from here on are separate stubs from the public
        /// virtual ones above. A call through an IEnvironment reference binds here, and a call on
        /// the class type binds to the public versions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnvironment.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnvironment.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnvironment.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnvironment.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnvironment.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnvironment.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnvironment.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnvironment.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnvironment.Reinitialize();
        /// <summary>
        /// A public SolutionName also appears further down; this one is bound only for IEnvironment
        /// callers.
        /// </summary>
        extern string IEnvironment.SolutionName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProductComponent IEnvironment.FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProductComponent IEnvironment.FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);
        /// <summary>
        /// The returned interface is wrapped in a runtime callable wrapper. Holding that wrapper
        /// keeps the underlying COM object alive until the wrapper is released or collected.
        /// </summary>
        extern IProductManagerCollection IEnvironment.Managers { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The property is write-only and has no getter, so the current setting cannot be read back
        /// through this class; callers must track what they last set.
        /// </summary>
        public virtual extern bool SuppressEvents
        {
            set;
        }
        /// <summary>
        /// iUpgradeCount is an out parameter, so its value is defined only after the call returns,
        /// and it arrives as an unsigned 32-bit count. The cdbVOCompare result is chosen entirely
        /// by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// This public overload takes a bstrConfigKeyword that the explicit ICDBUpgrade.Upgrade
        /// further down lacks. The two are distinct signatures, so the argument list and the
        /// reference type decide which one runs. pTrackCancel goes in as an interface the callee
        /// can call during the operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Both catalog objects go in as interface pointers, and a collection interface comes back.
        /// Nothing is cached on the managed side, so each call asks the COM object again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNSQLStatementCollection GetSQLStatements([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipClassVersion, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);
        /// <summary>
        /// This is the single-result counterpart, keyed by a class-version/dataset relationship
        /// instead of a class version, and it returns one IPNSQLStatement rather than a collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNSQLStatement GetSQLStatement([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipCVDR, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);
        /// <summary>
        /// It takes four interface arguments and returns IPLTSSQLStatement, a different type from
        /// the IPNSQLStatement that GetSQLStatement returns. Results of the two methods cannot be
        /// assigned to each other without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPLTSSQLStatement GetSQLStatementEx([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion, [In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntry pEntry);
        /// <summary>
        /// Nothing is returned, so the outcome shows only in later reads or as an exception raised
        /// from a failed HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SynchronizeWhereClauses([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipClassVersion);
        /// <summary>
        /// sErrorMessage is an out BSTR: the marshaler turns the returned BSTR into a managed
        /// string and frees the native copy, so the caller holds only the managed string. The bool
        /// result crosses as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckForPNServiceErrors([MarshalAs(UnmanagedType.BStr)] out string sErrorMessage);
        /// <summary>
        /// Each of the three strings is marshaled into its own BSTR for the duration of the call.
        /// None of them is passed back, so the caller's strings are unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteStream([In, MarshalAs(UnmanagedType.BStr)] string sFilePath, [In, MarshalAs(UnmanagedType.BStr)] string sStream, [In, MarshalAs(UnmanagedType.BStr)] string sData);
        /// <summary>
        /// This property is read-write. The setter passes the new ICDRModelVersion as an [In]
        /// interface pointer, and MethodCodeType.Runtime marks both accessors as supplied by the
        /// runtime rather than by IL.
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
        public virtual extern IProductionComponentManager ComponentManager {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Unlike CreateTables, it takes both an IGPMessages and an ITrackCancel, plus an owner
        /// string. All five parameters are inputs and nothing is returned, so a failure shows up
        /// only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CreateWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        public virtual extern bool Editable {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// This member is separate from the public Version further down and from the explicit
        /// IEnvironment.Version. All three return tagCDBVersionData, but each is bound to its own
        /// native slot.
        /// </summary>
        public virtual extern tagCDBVersionData EnvironmentVersion {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        public virtual extern IFrameworkExtension Extension {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The marshaler copies the returned BSTR into a new managed string and frees the native
        /// one, so repeated reads produce separate string instances.
        /// </summary>
        public virtual extern string Owner {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Like RemoveTables, this call omits the config keywords parameter that its create and
        /// upgrade counterparts take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RemoveWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        /// <summary>
        /// The returned ICDBToolVersionManager is the same type that Compare and Upgrade take as a
        /// parameter, so it can be passed straight into those calls.
        /// </summary>
        public virtual extern ICDBToolVersionManager ToolVersionManager {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Its five parameters have the same shape and order as CreateWorkspace, so the same
        /// arguments can be passed to either.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void UpgradeWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace Workspace {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This overload is reachable only through an ICDBUpgrade reference. Its IWorkspace
        /// resolves to the ESRI.ArcGIS.Geodatabase type through the using directive at the top,
        /// which is the same type the public overload names in full.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        /// <summary>
        /// This property and the CKB manager properties that follow are each get-only and return a
        /// separate manager interface. Every read is a call into the COM object, so holding the
        /// result in a local avoids repeated cross-boundary calls inside loops.
        /// </summary>
        public virtual extern ICKBDatabaseManager CKBDatabaseManager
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
        public virtual extern ICKBUserManager CKBUserManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The result is an IBSTRArray, a COM string-array interface rather than a managed
        /// string[], so its contents are read through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBSTRArray Cleanup([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        public virtual extern ICKBUser CurrentUser
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This public member is the counterpart of the explicit IEnvironment.SolutionName; the two
        /// are separate native stubs.
        /// </summary>
        public virtual extern string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// This public Version is distinct from the explicit IEnvironment.Version and from
        /// EnvironmentVersion, even though all three share the same return type.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Adding a handler goes through IPNEvents_Event, which connects it to the COM object's
        /// IPNEvents source. The connection keeps the handler and its target reachable from the
        /// native side until the handler is removed.
        /// </summary>
        public virtual extern event IPNEvents_OnPNChangeEventHandler OnPNChange;
        /// <summary>
        /// These PN properties are get-only interface getters. PNExtractionQueryWorkspace returns
        /// the same IWorkspace type as Workspace, but it is a separate member with its own native
        /// slot.
        /// </summary>
        public virtual extern IPNExtractionExclusionManager PNExtractionExclusionManager { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace PNExtractionQueryWorkspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IPNClassVersionQueryManager PNClassVersionQueryManager { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IPNCustomObjectManager PNCustomObjectManager { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IPNExtractionQueryManager PNExtractionQueryManager { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
