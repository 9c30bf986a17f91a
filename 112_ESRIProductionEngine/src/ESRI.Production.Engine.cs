/*
 * Declares managed wrappers for four COM classes of a production database engine, so .NET code can
 * create or receive these objects and call them like ordinary classes. Every member is extern and
 * has no managed body: the attributes tell the runtime to send each call to the COM object whose
 * class is named by the Guid, turning managed strings into BSTRs and managed objects into
 * interface pointers on the way. ProductionDatabaseClass is set up with an owner name and an
 * IWorkspace, then opens tables, finds components, saves or cancels changes, and creates,
 * compares, upgrades or removes schema. ProductionInfoExtensionClass is an extension that is
 * started, shut down and persisted through a stream. ProductionRowDataClass and
 * ProductionRowFilterClass are field-name and value collections that are read with Reset followed
 * by repeated NextValue calls. ProductionDatabaseClass and ProductionInfoExtensionClass raise
 * events through COM connection points named in their ComSourceInterfaces attributes.
 */
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
#pragma warning disable CS1591

namespace ESRI.Production.Engine {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A coclass for the ProductionDatabase; ProductionDatabase class represents production database.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ESRI.Production.Engine.IPDEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("B390D3AF-D510-474B-8462-CC735695CFB7")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ProductionDatabaseClass : ProductionDatabase, IProductionDatabase, IPDEvents_Event, IPLTSSuppressEvents, ICDBUpgrade {
        
        /// <summary>
        /// Property that returns IProductionComponentManager
        /// </summary>
        public virtual extern IProductionComponentManager ComponentManager {
            // InternalCall combined with MethodCodeType.Runtime means this getter has no IL body;
            // the runtime sends the call to the wrapped COM object. MarshalAs Interface returns
            // the result as a COM interface pointer, which reaches managed code as a runtime
            // callable wrapper typed as IProductionComponentManager. The class uses
            // ClassInterfaceType.None, so no class interface is generated; every member here is
            // only a forwarder to one of the listed interfaces.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Initializes the ProductionDatabase for the given owner and workspace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sOwnerName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);
        
        /// <summary>
        /// Property that returns IWorkspace
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace Workspace {
            // Only a getter is declared, so callers can't assign the workspace through this
            // property. Among the members shown, Initialize is the one that takes a workspace
            // together with an owner name. The returned IWorkspace is the same geodatabase type
            // that CreateWorkspace, UpgradeWorkspace, RemoveWorkspace, Compare and Upgrade accept
            // as a parameter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns ICDBToolVersionManager
        /// </summary>
        public virtual extern ICDBToolVersionManager ToolVersionManager {
            // The ICDBToolVersionManager returned here has the same type as the
            // pCDBToolVersionManager argument of Compare and of both Upgrade overloads. This
            // getter is therefore one place in this class where a caller can obtain a value to
            // pass to those methods.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns the Owner
        /// </summary>
        public virtual extern string Owner {
            // The owner name comes back from COM as a BSTR and the marshaller converts it to a
            // System.String, so managed callers never free native memory for it. Initialize,
            // CreateWorkspace, UpgradeWorkspace and RemoveWorkspace also take an owner as a BSTR
            // string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returns indicator whether db is editable or not.
        /// </summary>
        public virtual extern bool Editable {
            // This getter has no MarshalAs attribute, so the bool uses the default COM interop
            // marshalling for a Boolean return value. The doc comment says the value indicates
            // whether the database is editable, which callers would check before relying on Save
            // or Cancel.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Builds a qualified table name from an unqualified one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string BuildQualifiedTableName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUnqualifiedTableName);
        
        /// <summary>
        /// Returns indicator whether table exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool TableExists([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTableName);
        
        /// <summary>
        /// Open the Table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable OpenTable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTableName);
        
        /// <summary>
        /// Refresh workspace environment version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// Property that returns the environment version
        /// </summary>
        public virtual extern tagCDBVersionData EnvironmentVersion {
            // The getter returns tagCDBVersionData with no MarshalAs attribute, so that type's
            // default layout and marshalling apply. The doc comment on Refresh says it refreshes
            // the workspace environment version, so callers expecting a current value would call
            // Refresh before reading this property.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Gets the reference to the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IProductComponent FindComponentByCLSID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sComponentCLSID);
        
        /// <summary>
        /// Gets the reference to the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IProductComponent FindComponentByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sComponentName);
        
        /// <summary>
        /// Property that returns the extension interface of engine database
        /// </summary>
        public virtual extern IFrameworkExtension Extension {
            // The engine extension is returned as an IFrameworkExtension interface pointer. Like
            // the other getters in this class it has no setter, so the extension object is fixed
            // from the managed side and can only be read.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Cleanup back-end caches for database components.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBSTRArray Cleanup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        
        /// <summary>
        /// Shutdown the database engine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// Cancel any changes that have been made since the last save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// Save the PLTS database.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        
        /// <summary>
        /// Creates a CDB Schema.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CreateWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        
        /// <summary>
        /// Upgrades CDB schema.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void UpgradeWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeywords, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        
        /// <summary>
        /// Removes CDB Schema from the workspace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RemoveWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        
        /// <summary>
        /// Returns the active model version
        /// </summary>
        public virtual extern ICDRModelVersion ActiveModelVersion {
            // The getter returns the active model version as an ICDRModelVersion interface pointer
            // wrapped for managed use. This is the only property of ProductionDatabaseClass that
            // declares a setter as well as a getter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the new ICDRModelVersion to COM as an In-only interface pointer,
            // so no value is marshalled back to the caller.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Turns off events.
        /// </summary>
        public virtual extern bool SuppressEvents {
            // SuppressEvents comes from IPLTSSuppressEvents and declares a setter only, so its
            // current state can't be read back through this class. Code that switches events off
            // for a batch of work and must restore the earlier state has to remember that state
            // itself.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Compares the CKB or CDB versions
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern cdbVOCompare Compare([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [System.Runtime.InteropServices.InAttribute()] bool bIsCKB, out uint iUpgradeCount);
        
        /// <summary>
        /// Upgrades CKB and CDB workspace
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern cdbUpgradeError Upgrade([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConfigKeyword, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [System.Runtime.InteropServices.InAttribute()] bool bIsCKB, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// This explicit implementation of ICDBUpgrade.Upgrade takes four arguments and has no
        /// bstrConfigKeyword, unlike the public Upgrade just above it, which takes five. Because it
        /// is explicit, it is reachable only through a reference typed as ICDBUpgrade, so a call on
        /// ProductionDatabaseClass itself always binds to the five-argument public overload. Both
        /// overloads return a cdbUpgradeError value, and Compare reports an iUpgradeCount through
        /// an out parameter next to a cdbVOCompare result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        /// <summary>
        /// The parameterless Save for IProductEnvironment is explicit, so calling Save() with no
        /// arguments needs a cast to that interface. A call on the class itself resolves to the
        /// public Save that takes an ITrackCancel and an IGPMessages.
        /// </summary>
        extern void IProductEnvironment.Save();
        /// <summary>
        /// IProductionDatabase also has a parameterless Save, and it too is explicit. Code holding
        /// an IProductionDatabase reference calls this form, while code holding the class calls the
        /// two-argument Save.
        /// </summary>
        extern void IProductionDatabase.Save();
        /// <summary>
        /// The event comes from IPDEvents_Event, which matches the IPDEvents source interface named
        /// in the class's ComSourceInterfaces attribute. Adding a handler connects a managed sink
        /// to that COM connection point, and the OnPDWorkspaceChanged name marks it as the
        /// notification for a change of the production database workspace.
        /// </summary>
        public virtual extern event IPDEvents_OnPDWorkspaceChangedEventHandler OnPDWorkspaceChanged;
    }
    
    /// <summary>
    /// A coclass for ProductionInfoExtension; A ProductionInfoExtension class represents the extension of the
    ///     ProductionInfo.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ESRI.Production.Engine.IProductionInfoExtensionEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("96C21EDE-185A-4996-A0FE-2F3AA74C9061")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ProductionInfoExtensionClass : ProductionInfoExtension, ESRI.ArcGIS.esriSystem.IExtension, IProductionInfoExtensionEvents_Event, ESRI.ArcGIS.esriSystem.IPersistStream, IProductionInfoExtension {
        
        /// <summary>
        /// IExtension Name.
        /// </summary>
        public virtual extern string Name {
            // Name is the read-only IExtension name, returned as a BSTR and converted to a managed
            // string. ProductionInfoExtensionClass carries TypeLibTypeFlags.FCanCreate, unlike
            // ProductionDatabaseClass, so the type library marks it as a class that callers can
            // create directly.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Startup the extension.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Startup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object initializationData);
        
        /// <summary>
        /// Shutdown the extension.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// Retrieve the CLSID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Check to see if the properties have been modified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Perform the load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Perform the save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// Obtain the maximum size required for the Save method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Obtains the instance path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetInstancePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap ipMap);
        /// <summary>
        /// OnBeforeDocumentSave is declared by IProductionInfoExtensionEvents_Event and is raised
        /// through the IProductionInfoExtensionEvents connection point named in the class's
        /// ComSourceInterfaces attribute. As the name says, it fires before a document save, so
        /// handlers run while the extension state can still be changed ahead of persistence through
        /// the Save and GetSizeMax members.
        /// </summary>
        public virtual extern event IProductionInfoExtensionEvents_OnBeforeDocumentSaveEventHandler OnBeforeDocumentSave;
        /// <summary>
        /// PCatEntryID and the two properties after it have getters and setters marked
        /// InternalCall, but they give no MethodCodeType and no MarshalAs. Their UID, string and
        /// IBSTRArray values therefore use default interop marshalling, with the COM object still
        /// doing the work.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID PCatEntryID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// PCatEntryPath is a read-write string property. With no MarshalAs attribute, the default
        /// COM interop marshalling for strings applies in both directions.
        /// </summary>
        public virtual extern string PCatEntryPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// PCatInstancesList gets and sets an IBSTRArray, which is the same array type that
        /// ProductionDatabaseClass.Cleanup returns. The other member shown that deals with
        /// instances is GetInstancePath, which takes an IMap and returns a single BSTR path.
        /// </summary>
        public virtual extern IBSTRArray PCatInstancesList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
    
    /// <summary>
    /// A coclass for the ProductionRowData object; The ProductionRowData class represents a key-value
    ///     collection for attribute values.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("49B719D7-E599-487D-B701-B1A39069E3B2")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ProductionRowDataClass : ProductionRowData, IProductionRowData {
        
        /// <summary>
        /// Removes an association object for the supplied key value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFieldName);
        
        /// <summary>
        /// Removes all  objects from the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Resets the index for the enumeration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Returns the next enumerated  object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void NextValue([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrFieldName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object varValue);
    }
    
    /// <summary>
    /// A coclass for ProductionRowFilter; The ProductionRowFilter class defines a filter for attribute
    ///     based query operations.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("51025506-863D-4494-8C5E-ACC764AC09FD")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ProductionRowFilterClass : ProductionRowFilter, IProductionRowFilter {
        
        /// <summary>
        /// Removes all  objects from the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Resets the index for the enumeration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Returns the next enumerated  object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void NextValue([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrFieldName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object varValue);
    }
}
