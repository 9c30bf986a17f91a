/*
 * Declares a COM-imported class whose members have no managed bodies: each extern member marked
 * InternalCall is routed by the runtime to the COM object behind the class GUID, so all of the
 * work happens outside this code. The same set of manager members is exposed three ways: publicly,
 * and through explicit implementations of ICDBRelationshipManager and IPCatRelationshipManager.
 * Each of those paths reaches the one underlying object. Strings cross the boundary as BSTRs and
 * object arguments as COM interface pointers, with In marking data that flows only to the callee.
 * The managed side keeps no state of its own, and nothing here enforces an order of calls.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with a Guid makes new PCatRelationshipManagerClass() create the COM object
    /// registered under that GUID; if no such class is registered, the constructor throws a
    /// COMException. ClassInterfaceType.None means no class interface is generated, so COM clients
    /// see only the interfaces listed in the base list.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1FD7C600-F32C-4D3F-A084-D35ED6220BC3")]
    public class PCatRelationshipManagerClass : PCatRelationshipManager, ICDBManager, ICDBRelationshipManager, IPCatRelationshipManager, ICDBUpgrade
    {
        
        /// <summary>
        /// The BSTR returned by the getter is converted into a managed string, and a null BSTR
        /// arrives as null.
        /// </summary>
        public virtual extern string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the COM call is thrown as an exception by
        /// the runtime rather than returned. The same holds for every extern member in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// The environment is passed as a COM interface pointer, and In means no change to the
        /// reference flows back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// A managed bool in a COM interop call is marshaled as a VARIANT_BOOL by default, so true
        /// and false map to the COM boolean values rather than to 1 and 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In()] bool bRecycle);
        
        /// <summary>
        /// CreateTables and UpgradeTables share one signature: a workspace, a keyword string and a
        /// message object. A null keyword string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        /// <summary>
        /// Unlike CreateTables and UpgradeTables, RemoveTables takes no keyword string, only the
        /// workspace and the message object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reinitialize();
        
        /// <summary>
        /// SolutionName and LastMod are read-only string getters marshaled the same way as ID.
        /// </summary>
        public virtual extern string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        /// <summary>
        /// Members named ICDBRelationshipManager.X are reached only through a reference typed as
        /// that interface, and they mirror the public members one for one. Each signature must
        /// match the interface declaration exactly, or the class no longer compiles.
        /// </summary>
        extern string ESRI.Production.Engine.ICDBRelationshipManager.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ESRI.Production.Engine.ICDBRelationshipManager.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.ICDBRelationshipManager.Store();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.ICDBRelationshipManager.Cancel();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.ICDBRelationshipManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.ICDBRelationshipManager.Shutdown();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.ICDBRelationshipManager.Refresh([In()] bool bRecycle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.ICDBRelationshipManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.ICDBRelationshipManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.ICDBRelationshipManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.ICDBRelationshipManager.Reinitialize();
        
        extern string ESRI.Production.Engine.ICDBRelationshipManager.SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ESRI.Production.Engine.ICDBRelationshipManager.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// This block repeats the explicit-member pattern for IPCatRelationshipManager, so a caller
        /// holding that interface type lands here rather than on the public members.
        /// </summary>
        extern string ESRI.Production.Engine.IPCatRelationshipManager.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ESRI.Production.Engine.IPCatRelationshipManager.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IPCatRelationshipManager.Store();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IPCatRelationshipManager.Cancel();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IPCatRelationshipManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IPCatRelationshipManager.Shutdown();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IPCatRelationshipManager.Refresh([In()] bool bRecycle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IPCatRelationshipManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IPCatRelationshipManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IPCatRelationshipManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IPCatRelationshipManager.Reinitialize();
        
        extern string ESRI.Production.Engine.IPCatRelationshipManager.SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ESRI.Production.Engine.IPCatRelationshipManager.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, and a null
        /// pointer comes back as null. This also applies to the other lookup methods below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatRelationshipCollection GetPCatRelationshipsByModelVersion([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatRelationshipCollection GetPCatRelationshipsByClassVersion([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);
        
        /// <summary>
        /// CreatePCatRelationship takes the same model-version and class-version pair as
        /// GetPCatRelationshipByModelAndClassVersion, both passed as In interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatRelationship CreatePCatRelationship([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion, [In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);
        
        /// <summary>
        /// The argument has the IPCatRelationship type that the create and lookup methods return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeletePCatRelationship([In, MarshalAs(UnmanagedType.Interface)] IPCatRelationship pPCatRelationship);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatRelationship GetPCatRelationshipByModelAndClassVersion([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion, [In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);
        
        /// <summary>
        /// The UID is passed as a COM interface pointer and is not converted from a managed Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatRelationship GetPCatRelationship([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        
        /// <summary>
        /// Clear is declared three times: here, in the next member for IPCatRelationshipManager,
        /// and as a public method further down. All three go to the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.ICDBRelationshipManager.Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IPCatRelationshipManager.Clear();
        
        /// <summary>
        /// Version returns a tagCDBVersionData value directly through the interface call, with no
        /// MarshalAs override.
        /// </summary>
        extern tagCDBVersionData ESRI.Production.Engine.ICDBRelationshipManager.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IsEditable is returned as a COM boolean and converted to a managed bool.
        /// </summary>
        extern bool ESRI.Production.Engine.ICDBRelationshipManager.IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern tagCDBVersionData ESRI.Production.Engine.IPCatRelationshipManager.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern bool ESRI.Production.Engine.IPCatRelationshipManager.IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Name, Version and IsEditable are the public counterparts of the explicit members above,
        /// used when the variable's type is the class itself.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        public virtual extern bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// This public Clear is the entry point when the caller holds the class type rather than
        /// either interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// iUpgradeCount is an out parameter, so the callee writes it and the value is copied back
        /// after the call returns. C# requires no initial value from the caller. The workspace and
        /// the tool version manager go in as interface pointers, and bIsCKB as a COM boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        
        /// <summary>
        /// This public Upgrade takes a keyword string between the workspace and the tool version
        /// manager, plus a cancel tracker passed as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// The explicit ICDBUpgrade.Upgrade has four parameters and no keyword string. A caller
        /// holding an ICDBUpgrade reference therefore reaches this shape and cannot pass a keyword,
        /// while the five-parameter public overload is reachable only through a reference typed as
        /// the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
