/*
 * Exposes two COM classes to managed code so that callers can create them with new and then use
 * them through their interfaces. Every member is an extern marked InternalCall on a ComImport
 * class, so no managed logic runs. The runtime forwards each call to the matching slot on the
 * underlying COM object, marshalling strings as BSTRs and object arguments as COM interface
 * pointers. The collection class hands out entries and classes by index. The manager class looks
 * classes up, creates and deletes them, and exposes lifecycle, table-maintenance and upgrade
 * calls. Many members are repeated as explicit interface implementations so that calls made
 * through those interfaces bind to the same COM object.
 */
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.Production.Engine {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport together with this GUID means that new PCatClassCollectionClass() activates the
    /// COM class registered under that CLSID, and construction throws if it is not registered.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
    /// reach the object only through the interfaces in the base list.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("15E0B2AD-A269-4735-A02E-422CCCCD242D")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PCatClassCollectionClass : PCatClassCollection, IPCatEntryCollection, ICDBObjectCollection, IPCatClassCollection {
        /// <summary>
        /// Has no backing field, so each read asks the COM object again and nothing is cached on
        /// the managed side. There is no setter, so the count cannot be changed from managed code.
        /// </summary>
        public virtual extern int Count
        {
            // InternalCall on an extern accessor of a ComImport class routes the get to the COM
            // property getter. A failing HRESULT from that getter reaches the caller as an
            // exception, not as a return value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Returns the entry at lIndex as an IPCatEntry interface pointer. In marks the index as
        /// travelling to COM only, with nothing copied back. The COM object decides how an
        /// out-of-range index is handled, and a failure HRESULT would surface here as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatEntry Entry([System.Runtime.InteropServices.In()] int lIndex);
        
        /// <summary>
        /// Explicit implementation that is reachable only through a cast to ICDBObjectCollection.
        /// It dispatches to that interface's slot on the same COM object that the public Count
        /// uses.
        /// </summary>
        extern int ICDBObjectCollection.Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Third route to the count, used when the object is held as an IPCatClassCollection. The
        /// value comes from the same COM object as the other two Count members.
        /// </summary>
        extern int IPCatClassCollection.Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Explicit form of Entry for IPCatClassCollection callers. It still returns the base
        /// IPCatEntry type, so callers who need the class type use Item or get_Item instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPCatEntry IPCatClassCollection.Entry([System.Runtime.InteropServices.In()] int lIndex);
        
        /// <summary>
        /// Typed counterpart of Entry that takes the same kind of index. It marshals the result as
        /// an IPCatClass interface pointer, so callers do not need to cast or query for that
        /// interface themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatClass Item([System.Runtime.InteropServices.In()] int lIndex);
        /// <summary>
        /// Uses the shorter attribute spelling and has no In or MarshalAs attributes, so both the
        /// int index and the IPCatClass result fall back to default interop marshalling. For an
        /// interface-typed return, that default is still a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPCatClass get_Item(int lIndex);
    }
    
    /// <summary>
    /// Uses the same activation pattern as the collection class, but with its own CLSID: new
    /// PCatClassManagerClass() creates the COM object. With ClassInterfaceType.None, COM clients
    /// reach it only through the types listed after the colon.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("970CF8C4-A3C0-4EBF-BFB1-F668BEEF191D")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PCatClassManagerClass : PCatClassManager, ICDBManager, IPCatManager, IPCatClassManager, ICDBUpgrade {
        /// <summary>
        /// Arrives from COM as a BSTR, which the marshaller turns into a managed string and frees.
        /// A null BSTR becomes a null string, so callers should check for null before using it.
        /// </summary>
        public virtual extern string ID
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
        }
        
        /// <summary>
        /// Getter only. The same tagCDBVersionData value is also reachable through the explicit
        /// IPCatManager.Version and IPCatClassManager.Version members below.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Marshalled from a BSTR like ID, with the same null behaviour. It is read-only from
        /// managed code.
        /// </summary>
        public virtual extern string Name
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the only way a failure reaches managed code
        /// is as an exception raised from the COM call's HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        
        /// <summary>
        /// Parameterless like Store. Whatever state the two calls act on is held inside the COM
        /// object, not in anything this class stores.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// Receives the IProductEnvironment as an in-only COM interface pointer. This method and
        /// its explicit IPCatManager and IPCatClassManager forms are the only members that take an
        /// environment; Reinitialize takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        /// <summary>
        /// Parameterless counterpart to Initialize. Any failure surfaces as an exception from the
        /// COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// bRecycle is an in-only flag passed straight through to COM. The managed side does not
        /// interpret it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.In()] bool bRecycle);
        
        /// <summary>
        /// Takes three in-only arguments: the target production workspace as an interface pointer,
        /// configuration keywords as a BSTR, and an IGPMessages collection from the geodatabase
        /// library, passed by interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        /// <summary>
        /// Has exactly the same parameter list as CreateTables. The same workspace, keyword string
        /// and message collection can therefore be handed to either call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        /// <summary>
        /// Unlike CreateTables and UpgradeTables, this takes no configuration keyword string, only
        /// the workspace and the message collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        /// <summary>
        /// Has no parameters, unlike Initialize, so it cannot be given a different environment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reinitialize();

        /// <summary>
        /// Read-only BSTR property. A null value from COM arrives as a null managed string.
        /// </summary>
        public virtual extern string SolutionName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
        }
        
        /// <summary>
        /// Arrives as a plain string, not a date type, so any parsing or comparison is left to the
        /// caller.
        /// </summary>
        public virtual extern string LastMod
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
        }
        
        /// <summary>
        /// Read-only from managed code. It is fetched from COM on each access, not cached.
        /// </summary>
        public virtual extern bool IsEditable
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Parameterless and returns nothing, so failures are reported only through the exception
        /// raised for a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// The members from here down to IPCatManager.Clear repeat the public ones as explicit
        /// IPCatManager implementations with identical signatures. They are reachable only through
        /// an IPCatManager reference and dispatch to that interface's slots on the same COM object.
        /// </summary>
        extern string IPCatManager.ID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Same value type as the public Version, exposed for IPCatManager callers.
        /// </summary>
        extern tagCDBVersionData IPCatManager.Version {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern string IPCatManager.Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Explicit IPCatManager copy of Store. Keep its signature identical to the public one when
        /// editing, or the interface mapping no longer matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatManager.Store();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatManager.Cancel();
        
        /// <summary>
        /// Explicit IPCatManager form that takes the same in-only IProductEnvironment interface
        /// pointer as the public Initialize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatManager.Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatManager.Shutdown();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatManager.Refresh([System.Runtime.InteropServices.In()] bool bRecycle);
        
        /// <summary>
        /// Keeps the workspace, keyword and message collection parameter order of the public
        /// CreateTables, because the COM interface slot expects the arguments in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatManager.CreateTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatManager.UpgradeTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        /// <summary>
        /// Like the public RemoveTables, this has no configuration keyword parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatManager.RemoveTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatManager.Reinitialize();
        
        extern string IPCatManager.SolutionName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// IPCatManager view of LastMod. It is also delivered as a string.
        /// </summary>
        extern string IPCatManager.LastMod {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        extern bool IPCatManager.IsEditable {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatManager.Clear();
        
        /// <summary>
        /// Looks an entry up by an esriSystem UID passed as an interface pointer and returns the
        /// base IPCatEntry type. GetClassById below takes the same kind of key but returns
        /// IPCatClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatEntry GetEntryByID([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pEntryID);
        
        /// <summary>
        /// A second full set of explicit implementations, this time for IPCatClassManager, starts
        /// here. When a shared signature changes, the public member, the IPCatManager copy and this
        /// copy must all stay in step.
        /// </summary>
        extern string IPCatClassManager.ID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        extern tagCDBVersionData IPCatClassManager.Version {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern string IPCatClassManager.Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassManager.Store();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassManager.Cancel();
        
        /// <summary>
        /// IPCatClassManager form of Initialize, with the same in-only environment argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassManager.Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassManager.Shutdown();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassManager.Refresh([System.Runtime.InteropServices.In()] bool bRecycle);
        
        /// <summary>
        /// IPCatClassManager form of CreateTables, with the same three in-only arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassManager.CreateTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassManager.UpgradeTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassManager.RemoveTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassManager.Reinitialize();
        
        extern string IPCatClassManager.SolutionName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        extern string IPCatClassManager.LastMod {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        extern bool IPCatClassManager.IsEditable {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassManager.Clear();
        
        /// <summary>
        /// Explicit IPCatClassManager form of GetEntryByID, with the same UID argument and the same
        /// IPCatEntry result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPCatEntry IPCatClassManager.GetEntryByID([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pEntryID);
        
        /// <summary>
        /// Takes a UID like GetEntryByID, but the result is marshalled as an IPCatClass interface
        /// pointer, so no further query for the class interface is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatClass GetClassById([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);
        
        /// <summary>
        /// The lookup key is the pair of a BSTR name and a parent IPCatSolution interface pointer,
        /// both in-only. A name alone does not satisfy the signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatClass GetClassByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatSolution pParentSolution);
        
        /// <summary>
        /// Returns an IPCatClassCollection interface pointer, which callers read through that
        /// interface's Count and Entry members, as implemented explicitly on
        /// PCatClassCollectionClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatClassCollection GetAll();
        
        /// <summary>
        /// Returns the same collection interface as GetAll, filtered by the IPCatSolution argument
        /// passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatClassCollection GetRelatedClasses([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatSolution pPCatSolution);
        
        /// <summary>
        /// Takes eight in-only arguments in this order: name and description as BSTRs, two flags,
        /// the parent IPCatSolution, two ICKBFile interfaces, and an ITrackCancel. The ITrackCancel
        /// lets a long-running COM operation check for cancellation and report progress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatClass CreateClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [System.Runtime.InteropServices.In()] bool bVisible, [System.Runtime.InteropServices.In()] bool bUseGeographicExtent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatSolution pPCatSolutionParent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICKBFile pCKBProductXML, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICKBFile pTemplateMXD, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        
        /// <summary>
        /// The flag comes first and the class to delete second. Their types differ, so swapping the
        /// two arguments fails to compile instead of silently deleting the wrong way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteClass([System.Runtime.InteropServices.In()] bool bDeleteDescendants, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatClass pPCatClass, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        
        /// <summary>
        /// The only member with an out parameter. iUpgradeCount is written by the COM call and
        /// copied back into the caller's uint after it returns, while the method result is a
        /// cdbVOCompare value. The workspace and tool version manager travel as interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [System.Runtime.InteropServices.In()] bool bIsCKB, out uint iUpgradeCount);
        
        /// <summary>
        /// Takes five arguments, including a configuration keyword BSTR between the workspace and
        /// the tool version manager. The cdbUpgradeError value is returned directly, not through an
        /// out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeyword, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [System.Runtime.InteropServices.In()] bool bIsCKB, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// The explicit ICDBUpgrade form has four parameters and no configuration keyword, so its
        /// signature differs from the public Upgrade. Calls through an ICDBUpgrade reference reach
        /// this member, while calls on the class type with five arguments resolve to the public
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
