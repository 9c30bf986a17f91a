/*
 * Exposes a COM object, identified by the GUID on the class, to managed code as a class whose
 * members are all extern, so each property read and method call is carried across to that object
 * rather than run in C#. The same members are declared in several sets: public virtual ones,
 * explicit ones for Engine.IPCatManager, explicit ones for IPCatSolutionManager, and an explicit
 * ICDBUpgrade.Upgrade. Strings cross as BSTRs and interface arguments as COM interface pointers,
 * as the MarshalAs attributes direct. No state is kept on the managed side; anything the members
 * share lives in the COM object.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// ComImport makes new create the COM class with this GUID and wrap it, and
    /// ClassInterfaceType.None means no class interface is generated, so COM callers reach the
    /// object only through the interfaces it lists.
    /// </summary>
    [ComImport, Guid("0A1A2CE8-77D3-4FE3-B9A7-78F051A7A571"), ClassInterface(ClassInterfaceType.None)]
    public class PCatSolutionManagerClass : PCatSolutionManager, ICDBManager, IPCatManager, IPCatSolutionManager, ICDBUpgrade
    {
        /// <summary>
        /// Getter only, with the BSTR return marshalled to a string; with no setter, the value can
        /// change only inside the COM object.
        /// </summary>
        public virtual extern string ID
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern tagCDBVersionData Version
        {
            get;
        }
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// Store and Cancel take no arguments, so whatever they keep or discard is state already
        /// held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Cancel();
        /// <summary>
        /// The environment is passed as a COM interface pointer, and the call returns nothing to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Refresh([In] bool bRecycle);
        /// <summary>
        /// The workspace, configuration keyword and IGPMessages sink go in as inputs. RemoveTables
        /// takes the same workspace and sink but no keyword.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Reinitialize();
        public virtual extern string SolutionName
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern bool IsEditable
        {
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Clear();
        /// <summary>
        /// Explicit implementation: it is reachable only through an Engine.IPCatManager reference,
        /// not through the class reference. The runtime routes it to that interface's slot on the
        /// COM object, so it is a separate member from the public ID of the same name.
        /// </summary>
        extern string Engine.IPCatManager.ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern tagCDBVersionData Engine.IPCatManager.Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string Engine.IPCatManager.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The explicit Engine.IPCatManager methods below mirror the public ones one for one, with
        /// the same parameters and marshalling. Code that casts to Engine.IPCatManager calls these
        /// rather than the public virtual ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Engine.IPCatManager.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Engine.IPCatManager.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Engine.IPCatManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Engine.IPCatManager.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Engine.IPCatManager.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Engine.IPCatManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Engine.IPCatManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Engine.IPCatManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Engine.IPCatManager.Reinitialize();
        extern string Engine.IPCatManager.SolutionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string Engine.IPCatManager.LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool Engine.IPCatManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Engine.IPCatManager.Clear();
        /// <summary>
        /// Looks an entry up by a UID passed as a COM interface. It is public here and declared
        /// again explicitly for IPCatSolutionManager, so the two call paths bind to different
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IPCatEntry GetEntryByID([In, MarshalAs(UnmanagedType.Interface)] UID pEntryID);
        /// <summary>
        /// The IPCatSolutionManager set repeats every Engine.IPCatManager member and adds
        /// GetEntryByID. A call made through an IPCatSolutionManager reference lands in this set,
        /// not in the public or Engine.IPCatManager members.
        /// </summary>
        extern string IPCatSolutionManager.ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern tagCDBVersionData IPCatSolutionManager.Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IPCatSolutionManager.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatSolutionManager.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatSolutionManager.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatSolutionManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatSolutionManager.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatSolutionManager.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatSolutionManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatSolutionManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatSolutionManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatSolutionManager.Reinitialize();
        extern string IPCatSolutionManager.SolutionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatSolutionManager.LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool IPCatSolutionManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatSolutionManager.Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IPCatEntry IPCatSolutionManager.GetEntryByID([In, MarshalAs(UnmanagedType.Interface)] UID pEntryID);
        /// <summary>
        /// Has no explicit counterpart in this class, so this one public member serves calls on the
        /// class reference and whatever interface member it implicitly matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IPCatSolution GetSolutionById([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        /// <summary>
        /// The lookup key is a name string marshalled as a BSTR rather than a UID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IPCatSolution GetSolutionByName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// Returns the solutions as a single IPCatSolutionCollection interface, not as a managed
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IPCatSolutionCollection GetAll();
        /// <summary>
        /// The name and description go in as BSTRs, the visibility flag as a bool, and the spatial
        /// reference as a COM interface. The new solution comes back as an IPCatSolution interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IPCatSolution CreateSolution([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In, MarshalAs(UnmanagedType.Interface)] ICKBSpatialRef pCKBAOISpatialRef);
        /// <summary>
        /// The descendants flag comes first, then the solution to delete, then the ITrackCancel
        /// passed to the COM call. Swapping the order of the two interface arguments would not
        /// compile, because they have different types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void DeleteSolution([In] bool bDeleteDescendants, [In, MarshalAs(UnmanagedType.Interface)] IPCatSolution pPCatSolution, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// The upgrade count is an out parameter, so the caller must give a uint variable for the
        /// COM object to fill. The comparison result comes back as a cdbVOCompare value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// This five-argument public Upgrade takes a configuration keyword. It is not the member
        /// that ICDBUpgrade.Upgrade binds to, because that signature differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// Explicit ICDBUpgrade implementation with four arguments and no configuration keyword. A
        /// caller holding an ICDBUpgrade reference reaches this overload, while only the class
        /// reference exposes the keyword-taking Upgrade declared just above it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
