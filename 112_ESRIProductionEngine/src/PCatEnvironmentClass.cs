/*
 * Wraps a COM object, identified by the class GUID, as a .NET class: every member is extern and
 * marked InternalCall, so no logic runs in managed code and each call goes to the COM object
 * behind the instance. The attributes decide how each argument crosses the boundary. Strings
 * travel as BSTRs and object references as COM interface pointers, while In, out and ref set the
 * direction of copying. IPCatEnvironment's members and ICDBUpgrade.Upgrade are also implemented
 * explicitly, so a call made through those interface types binds to a separate slot from the
 * public virtual member. The class declares no fields, so state such as the current or active
 * entry lives in the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
#pragma warning disable 1591

namespace ESRI.Production.Engine
{
    /// <summary>
    /// ComImport makes `new PCatEnvironmentClass()` create the COM object registered under the Guid
    /// below rather than run a managed constructor. The ComSourceInterfaces string is a list of
    /// event interface names separated by null characters and ended by a double null; here it holds
    /// one name, IPCatEvents, the source of OnPCatChange. ClassInterfaceType.None means no class
    /// interface is generated, so COM reaches the object only through the interfaces in the base
    /// list.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("ESRI.Production.Engine.IPCatEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(16)))]
    [global::System.Runtime.InteropServices.Guid("4077DC44-49C8-4FE8-A11A-80188AA9E806")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PCatEnvironmentClass : PCatEnvironment, IEnvironment, IPCatEvents_Event, ICDBUpgrade, IPCatEnvironment, IPCatUtils, IProductLibraryComponent, IPCatComponent
    {
        
        // Methods
        
        public virtual extern string ID
        {
            // The getter returns a BSTR; the interop marshaler turns it into a managed string and
            // frees the native copy, so callers receive an ordinary string with nothing to
            // release.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// Returns the tagCDBVersionData struct by value with default struct marshaling, since no
        /// MarshalAs is given; the caller gets a copy, and changing it does not affect the COM
        /// object.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Name and ID share the same BSTR-to-string conversion; the two values are read as
        /// separate calls, and nothing here ties one to the other.
        /// </summary>
        public virtual extern string Name
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// Takes no arguments, so whatever it acts on is state already held inside the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        /// <summary>
        /// Like Store, it passes nothing across, so its effect depends only on the object's own
        /// state at the moment of the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// The product environment is passed In as a raw COM interface pointer; the marshaler hands
        /// the callee the interface without copying the object, so the callee and caller share the
        /// same environment instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// A bool parameter on a COM interop method is marshaled by default as a VARIANT_BOOL, so
        /// true and false reach the callee in that two-byte form rather than as a one-byte value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([global::System.Runtime.InteropServices.In()] bool bRecycle);
        /// <summary>
        /// All three arguments are In only: the workspace and message sink go as interface pointers
        /// and the configuration keywords as a BSTR. Anything the callee reports has to come back
        /// through the message object, because the method returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateTables([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Takes the same three arguments as CreateTables, so callers can pass the same workspace,
        /// keyword string and message sink to either step.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeTables([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Unlike CreateTables and UpgradeTables, this takes no configuration keyword string, only
        /// the workspace and the message sink.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTables([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Has no parameters, unlike Initialize, so it cannot receive a new product environment; it
        /// can only act on what the object already holds.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reinitialize();
        public virtual extern string SolutionName
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// The CLSID is passed as text in a BSTR, not as a UID object, and the component comes back
        /// as an IProductComponent interface pointer wrapped for .NET use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IProductComponent FindComponentByCLSID([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sComponentCLSID);
        /// <summary>
        /// Same lookup shape as FindComponentByCLSID, but keyed on the component's name string
        /// instead of its class identifier.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IProductComponent FindComponentByName([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sComponentName);
        /// <summary>
        /// Returns the manager collection as a COM interface; each read is a separate call into the
        /// COM object.
        /// </summary>
        public virtual extern IProductManagerCollection Managers
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// The count comes back through an out parameter, so the caller need not initialize it and
        /// should read it only after the call returns; the comparison result itself is the
        /// cdbVOCompare return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [global::System.Runtime.InteropServices.In()] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// This public overload takes five arguments, including a configuration keyword BSTR. The
        /// explicit ICDBUpgrade.Upgrade at the end of the class takes four, without the keyword, so
        /// code holding an ICDBUpgrade reference reaches that shorter signature rather than this
        /// one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeyword, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [global::System.Runtime.InteropServices.In()] bool bIsCKB, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

        // IPCatEnvironment implementations
        extern string IPCatEnvironment.ID
        {
            // Members below are explicit implementations of IPCatEnvironment: they are reachable
            // only through an IPCatEnvironment reference and occupy their own slots, separate from
            // the public virtual members of the same names above, though each still forwards to
            // the COM object.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// A call through IPCatEnvironment lands here, not on the public Version property; both
        /// return the struct by value.
        /// </summary>
        extern tagCDBVersionData IPCatEnvironment.Version
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern string IPCatEnvironment.Name
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Explicit counterpart of the public Store; which one runs depends only on the static type
        /// of the reference used for the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.Store();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.Cancel();
        /// <summary>
        /// Marshals the product environment exactly as the public Initialize does, as an In
        /// interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.Initialize([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.Shutdown();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.Refresh([global::System.Runtime.InteropServices.In()] bool bRecycle);
        /// <summary>
        /// Same argument order and marshaling as the public CreateTables: workspace, keyword BSTR,
        /// then message sink.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.CreateTables([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.UpgradeTables([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Like its public twin, this takes no keyword argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.RemoveTables([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPCatEnvironment.Reinitialize();
        extern string IPCatEnvironment.SolutionName
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Explicit form of the CLSID lookup; the identifier is still a BSTR and the result an
        /// interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IProductComponent IPCatEnvironment.FindComponentByCLSID([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sComponentCLSID);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IProductComponent IPCatEnvironment.FindComponentByName([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sComponentName);
        /// <summary>
        /// Explicit getter for the manager collection, reached through IPCatEnvironment references.
        /// </summary>
        extern IProductManagerCollection IPCatEnvironment.Managers
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return:global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Each manager property below returns an interface pointer from the COM object. Nothing on
        /// the managed side caches them, so every read is a fresh call.
        /// </summary>
        public virtual extern IPCatClassVersionManager PCatClassVersionManager
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        public virtual extern IPCatRelationshipManager PCatRelationshipManager
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// Same pattern as the version and relationship managers: a read-only getter returning a
        /// COM interface.
        /// </summary>
        public virtual extern IPCatEntryTypeManager PCatEntryTypeManager
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        public virtual extern IPCatPermissionManager PCatPermissionManager
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        public virtual extern IPCatClassVersionDatasetRelationshipManager PCatClassVersionDatasetRelationshipManager
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        public virtual extern IPCatEntryFileRelationshipManager PCatEntryFileRelationshipManager
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// One of the read-write properties: the setter sends the new instance In as an interface
        /// pointer, and the getter returns whatever the COM object holds at the time of the read.
        /// </summary>
        public virtual extern IPCatInstance FocusMapPCatInstance
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
            // The param target applies MarshalAs to the setter's implicit value argument, so the
            // assigned object crosses as a COM interface.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// Read-write in the same way as FocusMapPCatInstance; the entry assigned here is stored by
        /// the COM object, since this class has no field to hold it.
        /// </summary>
        public virtual extern IPCatEntry CurrentPCatEntry
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// The bool is returned by a COM call and converted to a managed bool; no value is computed
        /// on the managed side.
        /// </summary>
        public virtual extern bool IsAdministrator
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// A separate read-write slot from CurrentPCatEntry; the shown code does not link the two,
        /// so setting one does not set the other on the managed side.
        /// </summary>
        public virtual extern IPCatEntry ActivePCatEntry
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// Takes a level and an entry and returns a single entry, in contrast to GetDescendants,
        /// which returns a collection for the same pair of arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatEntry GetAscendant([global::System.Runtime.InteropServices.In()] pcatEntryLevel ePCatEntryLevel, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatEntry pPCatEntry);
        /// <summary>
        /// Same two inputs as GetAscendant, in the same order, but the result is an
        /// IPCatEntryCollection interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatEntryCollection GetDescendants([global::System.Runtime.InteropServices.In()] pcatEntryLevel ePCatEntryLevel, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatEntry pPCatEntry);
        /// <summary>
        /// Looks up an entry from a path string sent as a BSTR; ParsePath below splits the same
        /// kind of string into its named parts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatEntry GetPCatEntryByPath([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sPath);
        /// <summary>
        /// The identifier is an esriSystem UID object passed as an interface pointer, not a string
        /// as in GetPCatEntryByPath.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatEntry GetPCatEntryById([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);
        /// <summary>
        /// Takes no arguments and returns nothing, so any outcome must come from the COM object's
        /// own behavior, for example through an error raised from the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// Returns the solution collection interface; GetSolutionById and GetSolutionByName below
        /// look up single solutions instead.
        /// </summary>
        public virtual extern IPCatSolutionCollection Solutions
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatSolution GetSolutionById([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);
        /// <summary>
        /// Lookup by name string, the BSTR counterpart of the UID-based GetSolutionById.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatSolution GetSolutionByName([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        /// <summary>
        /// Name and description cross as BSTRs, the visibility flag as a VARIANT_BOOL and the
        /// spatial reference as an interface pointer; the new solution comes back as an interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatSolution CreateSolution([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.In()] bool bVisible, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ICKBSpatialRef pCKBAOISpatialRef);
        /// <summary>
        /// The bool comes first, before the solution itself; the ITrackCancel is passed In so the
        /// callee can use the caller's cancel tracker during a long deletion.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSolution([global::System.Runtime.InteropServices.In()] bool bDeleteDescendants, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatSolution pPCatSolution, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// The level is passed by ref, so the caller must supply an assigned pcatEntryLevel
        /// variable rather than a literal value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatID CreateChildPCatIDFromEntry([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatEntry pPCatEntry, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatID pPCatIDParent, [global::System.Runtime.InteropServices.In()] ref pcatEntryLevel ePCatEntryLevel);
        /// <summary>
        /// Like CreateChildPCatIDFromEntry but built from a name and a UID instead of an entry; the
        /// level argument again needs an assigned variable because it is passed by ref.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPCatID CreateChildPCatID([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pChildID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatID pPCatIDParent, [global::System.Runtime.InteropServices.In()] ref pcatEntryLevel ePCatEntryLevel);
        /// <summary>
        /// All seven results are out parameters. The callee returns the level plus six BSTRs, one
        /// each for solution, class, series, product, instance and AOI name, and the marshaler
        /// turns each into a managed string. The caller passes uninitialized variables and reads
        /// them after return.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ParsePath([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sPath, out pcatEntryLevel ePCatEntryLevel, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sSolutionName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sClassName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sSeriesName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sProductName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sInstanceName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sAOIName);
        /// <summary>
        /// Takes the level and the candidate name and only reports a bool; it does not change the
        /// name, unlike FixName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsNameValid([global::System.Runtime.InteropServices.In()] pcatEntryLevel ePCatLevel, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        /// <summary>
        /// The ref string is marked In and Out, so the caller's string is sent as a BSTR and the
        /// returned BSTR replaces the caller's variable; after the call the variable may refer to a
        /// different string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FixName([global::System.Runtime.InteropServices.In()] pcatEntryLevel ePCatLevel, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sName);
        /// <summary>
        /// Same in-and-out BSTR pattern as FixName, but with no level argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FixFileName([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sName);
        /// <summary>
        /// Both the entry and the file go In as interface pointers; the answer is a bool from the
        /// COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsControlledFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatEntry pPCatEntry, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ICKBFile pCKBFile);
        /// <summary>
        /// The short attribute names from here on resolve through the using directives at the top
        /// of the file and mean the same as the fully qualified forms used above.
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
        /// <summary>
        /// Another read-only manager getter; each read returns an interface pointer from the COM
        /// object.
        /// </summary>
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
        /// <summary>
        /// Same getter pattern as the other manager properties; its interface type matches the
        /// spatial reference type taken by CreateSolution.
        /// </summary>
        public virtual extern ICKBSpatialRefManager CKBSpatialRefManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Returns the user manager interface; CurrentUser below returns a single ICKBUser instead.
        /// </summary>
        public virtual extern ICKBUserManager CKBUserManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Takes the caller's ITrackCancel In and returns its results as an IBSTRArray interface, a
        /// COM string array, not a managed string array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBSTRArray Cleanup([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// Read-only; each read asks the COM object for the user again, since nothing is cached
        /// here.
        /// </summary>
        public virtual extern ICKBUser CurrentUser
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The event comes from IPCatEvents_Event. Adding or removing a handler is forwarded to the
        /// COM side, and handlers run when the COM object raises OnPCatChange, not when any method
        /// of this class returns.
        /// </summary>
        public virtual extern event IPCatEvents_OnPCatChangeEventHandler OnPCatChange;
        /// <summary>
        /// Reached only through an ICDBUpgrade reference. It takes the workspace, tool version
        /// manager, CKB flag and cancel tracker, without the configuration keyword BSTR of the
        /// public five-argument Upgrade, so the two overloads cannot be used interchangeably.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
