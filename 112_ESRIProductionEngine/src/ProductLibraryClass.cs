/*
 * Exposes a native product library object to .NET. The runtime creates it from the CLSID in the
 * Guid attribute, and every member is extern with no managed body, so calls pass through the
 * implemented interfaces to that object. The members cover the owner and workspace, tables and
 * components, save, cancel and shutdown, and workspace create, upgrade and remove. A version
 * Compare and Upgrade pair and a workspace-changed event come from the other interfaces. Explicit
 * members handle interface calls whose signatures differ from the public ones.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("6FE0A99F-5188-4A72-BC96-5E243678E5D8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.Production.Engine.IPLEvents\0\0")]
    [ComImport()]
    public class ProductLibraryClass : 
        ProductLibrary, 
        IProductLibrary, 
        IPLEvents_Event, 
        IPLTSSuppressEvents, 
        ICDBUpgrade, 
        IProductEnvironmentDebug 
    {
        public virtual extern IProductionComponentManager ComponentManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sOwnerName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern ICDBToolVersionManager ToolVersionManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// Owner and Workspace have no setter on this class; the members that take an owner name
        /// are Initialize and the create, upgrade and remove workspace methods.
        /// </summary>
        public virtual extern string Owner
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern bool Editable
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Takes an unqualified name and returns a string; TableExists and OpenTable below take a
        /// table name in the same BSTR form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BuildQualifiedTableName([In, MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TableExists([In, MarshalAs(UnmanagedType.BStr)] string sTableName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable OpenTable([In, MarshalAs(UnmanagedType.BStr)] string sTableName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        public virtual extern tagCDBVersionData EnvironmentVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// The CLSID is passed as a string rather than a UID; FindComponentByName is the lookup by
        /// display name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductComponent FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductComponent FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);
        public virtual extern IFrameworkExtension Extension
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// Takes a cancel tracker and returns its result as an IBSTRArray, a COM array of strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBSTRArray Cleanup([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// This public overload takes a cancel tracker and a message sink; the parameterless Save
        /// members below are separate and are reached only through IProductEnvironment or
        /// IProductLibrary references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// CreateWorkspace and UpgradeWorkspace share one parameter list, while RemoveWorkspace
        /// drops the configuration keywords; all three pass messages before the cancel tracker, the
        /// reverse of Save's order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
        /// <summary>
        /// Read-write, unlike most properties here; the setter passes an ICDBObject interface
        /// pointer to the native object.
        /// </summary>
        public virtual extern ICDBObject CurrentCDBEntry
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        public virtual extern IProductLibraryEventManager ProductLibraryEventManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// Set-only, with no getter, so code that turns events off and later back on has to
        /// remember the earlier state itself.
        /// </summary>
        public virtual extern bool SuppressEvents
        {
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        /// <summary>
        /// Returns a cdbVOCompare result and reports a count through iUpgradeCount, an unsigned out
        /// value that cannot be negative.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// This public overload takes a configuration keyword; the explicit ICDBUpgrade.Upgrade
        /// below has the same parameters without it and is the one reached through an ICDBUpgrade
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        /// <summary>
        /// A parameterless Save call made through an IProductEnvironment or IProductLibrary
        /// reference lands on these explicit members, not on the public two-argument Save.
        /// </summary>
        extern void IProductEnvironment.Save();
        extern void IProductLibrary.Save();
        /// <summary>
        /// Adding or removing a handler goes through COM interop's event glue for the source
        /// interface named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event IPLEvents_OnPLWorkspaceChangedEventHandler OnPLWorkspaceChanged;
        /// <summary>
        /// Read-write model version; the In attribute on the setter marks the interface pointer as
        /// passed into the object only.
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        /// <summary>
        /// The explicit IProductLibrary Workspace getter and two-argument Save mirror the public
        /// members, so calls through an IProductLibrary reference bind here.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.Production.Engine.IProductLibrary.Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IProductLibrary.Save(ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel, ESRI.ArcGIS.Geodatabase.IGPMessages ipMessages);
    }

}
