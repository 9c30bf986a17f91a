/*
 * Exposes a COM class to managed code, identified by the GUID on the class. Each member is an
 * extern whose body the runtime supplies by forwarding the call to the underlying COM object, and
 * the class holds no managed fields, so all state lives in that object. Many members appear twice.
 * The public virtual form serves calls on a class-typed reference and any declared interface
 * member it matches implicitly, while the explicit IPCatClassVersionManager or ICDBUpgrade form is
 * reached only through that interface type. Strings cross as BSTRs and object arguments as COM
 * interface pointers, and nothing here enforces an order among Initialize, Refresh, Store, Cancel
 * and Shutdown.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine {
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    
    
    /// <summary>
    /// ComImport together with this Guid makes new on this class create the COM object registered
    /// under that CLSID. ClassInterfaceType.None means no class interface is generated, so COM
    /// callers reach the object only through the interfaces named on the declaration. Changing the
    /// GUID points every new instance at a different COM class.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("8A5C52C4-F04B-4826-9183-08BB9A49533A")]
    public class PCatClassVersionManagerClass : PCatClassVersionManager, ICDBManager, IPCatClassVersionManager, ICDBUpgrade {
        /// <summary>
        /// Public virtual forms like this one carry calls made on a PCatClassVersionManagerClass
        /// reference. By C# matching rules they also meet any declared interface member with the
        /// same name and signature that has no explicit form below. The BStr return is converted by
        /// the runtime into a managed string.
        /// </summary>
        public virtual extern string ID
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Read-only here. The value is of the same tagCDBVersionData type that CreateClassVersion
        /// takes as its first argument, so one read from this property type-checks as input there.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        
        public virtual extern string Name
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// Store and Cancel take no arguments and return nothing. A failing HRESULT from the COM
        /// object therefore surfaces as an exception raised by the runtime, never as a return value
        /// the caller must check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// The environment is passed In as a COM interface pointer, so only the reference travels
        /// to the object. Nothing in this declaration makes the other members wait for this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// The flag crosses as an in-only value and nothing comes back; any effect of recycling is
        /// decided inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([System.Runtime.InteropServices.In()] bool bRecycle);
        
        /// <summary>
        /// The config keywords cross as a BSTR, and a null string marshals as a null BSTR. The In
        /// on the IGPMessages argument governs only how the pointer travels: the callee can still
        /// call methods on the object it points to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        /// <summary>
        /// Takes the same three arguments, in the same order and with the same marshaling, as
        /// CreateTables. A call meant for one therefore compiles against the other, and only the
        /// method name tells them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        /// <summary>
        /// Unlike CreateTables and UpgradeTables, this takes no config keyword string, only the
        /// workspace and the message object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reinitialize();
        
        /// <summary>
        /// SolutionName and LastMod are read-only strings. LastMod comes back as text rather than a
        /// DateTime, so any parsing or comparison of it is left to the caller.
        /// </summary>
        public virtual extern string SolutionName
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        
        public virtual extern string LastMod
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        
        public virtual extern bool IsEditable
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// This explicit form and those after it are reached only when the object is held as an
        /// IPCatClassVersionManager. They repeat the public signatures, marshaling attributes
        /// included, so a caller gets the same argument handling whichever route it takes to the
        /// same COM object.
        /// </summary>
        extern string IPCatClassVersionManager.ID {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern tagCDBVersionData IPCatClassVersionManager.Version {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern string IPCatClassVersionManager.Name {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Like the public Store, failure here arrives as an exception translated from the HRESULT,
        /// since the declaration returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassVersionManager.Store();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassVersionManager.Cancel();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassVersionManager.Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassVersionManager.Shutdown();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassVersionManager.Refresh([System.Runtime.InteropServices.In()] bool bRecycle);
        
        /// <summary>
        /// Same argument order and marshaling as the public CreateTables, so the interface route
        /// and the class route behave alike on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassVersionManager.CreateTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassVersionManager.UpgradeTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassVersionManager.RemoveTables([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassVersionManager.Reinitialize();
        
        extern string IPCatClassVersionManager.SolutionName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern string IPCatClassVersionManager.LastMod {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern bool IPCatClassVersionManager.IsEditable {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatClassVersionManager.Clear();
        
        /// <summary>
        /// Looks up a class version by a UID passed as an interface pointer. This member and the
        /// lookup and edit members after it have only public forms here, so any interface that
        /// declares them is met implicitly by these.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPCatClassVersion GetClassVersion([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] UID pUID);
        
        /// <summary>
        /// Returns the whole set as an IPCatClassVersionCollection interface pointer, with no
        /// filtering argument.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPCatClassVersionCollection GetAll();
        
        /// <summary>
        /// Narrows the result to versions tied to the given IPCatClass, returning the same
        /// collection interface type as GetAll.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPCatClassVersionCollection GetRelatedClassVersions([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatClass pPCatClass);
        
        /// <summary>
        /// The version date is taken as a BSTR, not a DateTime, so the managed side does no date
        /// formatting or validation before the text reaches the COM object. The comment string and
        /// the IPCatClass travel alongside the version data as In arguments.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPCatClassVersion CreateClassVersion([System.Runtime.InteropServices.In()] tagCDBVersionData oCDBVersionData, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVersionDate, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sComment, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatClass pPCatClass);
        
        /// <summary>
        /// Takes the version object itself rather than a UID, passed In as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteClassVersion([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);
        
        /// <summary>
        /// Returns a cdbVOCompare value and also reports a count through the out parameter. If the
        /// call fails, the runtime raises an exception and the caller never reaches code that reads
        /// that count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [System.Runtime.InteropServices.In()] bool bIsCKB, [System.Runtime.InteropServices.Out()] out uint iUpgradeCount);
        
        /// <summary>
        /// This public overload takes five arguments, including a config keyword as a BSTR and an
        /// ITrackCancel passed as an interface pointer. It is distinct from the four-argument
        /// ICDBUpgrade form below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeyword, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [System.Runtime.InteropServices.In()] bool bIsCKB, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// Reached only through an ICDBUpgrade reference. It omits the config keyword argument, so
        /// callers on that interface cannot supply one. It is the one declaration that uses the
        /// short attribute names resolved by the using directives at the top of the file, so it
        /// stops compiling if those directives are removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
