/*
 * Declares managed bindings for two COM classes from the production engine: a CDR model version
 * manager and a CKB database object. Neither class has managed bodies. Each member is an extern
 * InternalCall stub that the runtime routes through COM interop to the native object named by the
 * class Guid. Strings cross as BSTRs and object arguments as COM interface pointers. Most members
 * appear twice, once as a public virtual method or property and once as an explicit implementation
 * for a specific interface, so a call resolves to that interface's slot whichever way the caller
 * reaches it.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// The Guid is the CLSID the runtime uses to locate the native class, so it must match the
    /// registered component exactly. ClassInterfaceType.None means every call goes through one of
    /// the listed interfaces, never through a generated class interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("B1FE3672-CECF-4F5E-B0E8-D9E359B9AF10")]
    public class CDRModelVersionManagerClass : CDRModelVersionManager, ICDBManager, ICDRModelVersionManager, ICDBUpgrade
    {
        /// <summary>
        /// The CKB model version is passed as a COM interface pointer, and the CDR model version
        /// that comes back is wrapped in a runtime callable wrapper. Its lifetime follows that
        /// wrapper, not the manager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ICDRModelVersion CreateModelVersion([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);
        /// <summary>
        /// Takes an interface pointer of the same type CreateModelVersion and the getters return,
        /// so objects obtained from this manager can be handed straight back here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DeleteModelVersion([In, MarshalAs(UnmanagedType.Interface)] ICDRModelVersion pCDRModelVersion);
        /// <summary>
        /// Besides the returned cdbVOCompare value, the native side writes iUpgradeCount through
        /// the out parameter. A caller must always supply a variable for it. The bool crosses in
        /// COM's VARIANT_BOOL form, which is the interop default for COM members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// This public overload takes a configuration keyword, which is marshaled as a BSTR. The
        /// ITrackCancel argument lets the caller pass the standard ArcObjects progress and cancel
        /// tracker into a possibly long-running upgrade. The outcome comes back as a
        /// cdbUpgradeError value rather than only through an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Cancel();
        /// <summary>
        /// The product environment is passed in as an interface pointer. Shutdown, Refresh,
        /// Reinitialize and Clear take no environment and act on whatever state the native object
        /// already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Shutdown();
        /// <summary>
        /// bRecycle is a plain input flag. What it changes is decided entirely by the native
        /// implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh([In] bool bRecycle);
        /// <summary>
        /// CreateTables, UpgradeTables and RemoveTables share the same shape: a production
        /// workspace plus an IGPMessages sink that the native code can fill with geoprocessing
        /// messages. The remove variant takes no configuration keywords.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Reinitialize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Clear();
        /// <summary>
        /// GetModelVersion and GetModelVersionById both look up by an ArcObjects UID object rather
        /// than by string, so callers must build a UID first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ICDRModelVersion GetModelVersion([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        /// <summary>
        /// Returns a collection interface, not a managed array. Enumeration goes through
        /// ICDRModelVersionCollection's own members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ICDRModelVersionCollection GetAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ICDRModelVersion GetModelVersionById([In, MarshalAs(UnmanagedType.Interface)] UID ipModelVersionID);
        /// <summary>
        /// Takes a CKB model version, the same kind of input CreateModelVersion accepts, and
        /// returns the answer as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsSupported([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);
        /// <summary>
        /// The public read-only properties below are extern getters with no setters, so these
        /// values can only be read through this class. The string getters convert the returned BSTR
        /// to a managed string.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        public virtual extern bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        public virtual extern string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        /// <summary>
        /// These explicit implementations bind ICDRModelVersionManager's slots directly. A call
        /// made through that interface lands here even though public members with the same names
        /// exist. The public members then serve the other implemented interfaces whose signatures
        /// match.
        /// </summary>
        extern string ICDRModelVersionManager.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern tagCDBVersionData ICDRModelVersionManager.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern string ICDRModelVersionManager.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Store, Cancel, Initialize, Shutdown, Refresh, the table methods, Reinitialize and Clear
        /// are repeated for ICDRModelVersionManager so that each interface's vtable entry has its
        /// own binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDRModelVersionManager.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDRModelVersionManager.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDRModelVersionManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDRModelVersionManager.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDRModelVersionManager.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDRModelVersionManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDRModelVersionManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDRModelVersionManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDRModelVersionManager.Reinitialize();
        extern string ICDRModelVersionManager.SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDRModelVersionManager.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern bool ICDRModelVersionManager.IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICDRModelVersionManager.Clear();
        /// <summary>
        /// This ICDBUpgrade overload has no configuration-keyword parameter, unlike the public
        /// Upgrade. It is reachable only by casting the object to ICDBUpgrade. Both overloads
        /// return a cdbUpgradeError.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}

namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geoprocessing;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate marks the coclass as creatable, so new CKBDatabaseClass() asks COM to create the
    /// native object for this Guid. Creation fails with a COMException if that class is not
    /// registered on the machine.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("1FEDDDA0-4F78-4358-9B55-69FFF4703B03")]
    public class CKBDatabaseClass : CKBDatabase, ICDBObject, ICDBNamedObject, ICKBDatabase, ICKBDatabaseUtils
    {
        /// <summary>
        /// The comparison happens on the native side against another ICDBObject pointer, not by
        /// managed reference equality.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// Besides the bool result, the native side may return a second location through
        /// sMountedLocation. It is an out BSTR, so a caller always receives a managed string
        /// variable back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsWorkspacePresent([In, MarshalAs(UnmanagedType.BStr)] string sLocation, [MarshalAs(UnmanagedType.BStr)] out string sMountedLocation);
        /// <summary>
        /// sLocation identifies the workspace and bCheckout is a plain flag. The related catalog
        /// entry and cancel tracker are passed as interface pointers, and the workspace comes back
        /// as an IWorkspace wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IWorkspace GetWorkspace([In, MarshalAs(UnmanagedType.BStr)] string sLocation, [In] bool bCheckout, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipRelatedEntry, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        /// <summary>
        /// Takes the same IPCatEntry and ITrackCancel kinds of argument as GetWorkspace, but no
        /// location string and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CheckinWorkspace([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipRelatedEntry, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        /// <summary>
        /// Like GetWorkspace, this returns an IWorkspace. It takes a path and a bMount flag in
        /// place of a location and a checkout flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IWorkspace ProcessDatabase([In, MarshalAs(UnmanagedType.BStr)] string sPath, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipRelatedEntry, [In] bool bMount, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        /// <summary>
        /// ID is exposed as an ArcObjects UID object rather than a string. Comparing two databases
        /// by ID therefore means comparing UID values, not references.
        /// </summary>
        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern string Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// Alias and Description are the only string properties here with setters. Each assigned
        /// string is marshaled to the native object as a BSTR.
        /// </summary>
        public virtual extern string Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        public virtual extern string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        /// <summary>
        /// DatabaseType, ConnectionInfo and Database are read-write. ConnectionInfo is an
        /// IPropertySet interface pointer, so changes made through the returned set act on the
        /// native object itself.
        /// </summary>
        public virtual extern ckbConnectionType DatabaseType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        public virtual extern IPropertySet ConnectionInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        public virtual extern ICKBFile Database
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }

        /// <summary>
        /// These bind ICDBNamedObject's read-only members explicitly. Calls made through that
        /// interface resolve here rather than to the public properties with the same names.
        /// </summary>
        extern UID ICDBNamedObject.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern string ICDBNamedObject.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDBNamedObject.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDBNamedObject.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDBNamedObject.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICDBNamedObject.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// ICKBDatabase repeats the ICDBNamedObject members and adds Name, Alias and Description,
        /// so each one gets its own explicit binding for that interface's slots.
        /// </summary>
        extern UID ICKBDatabase.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern string ICKBDatabase.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICKBDatabase.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICKBDatabase.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICKBDatabase.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICKBDatabase.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        extern string ICKBDatabase.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Only Alias and Description carry setters among these explicit members, matching the
        /// writable public properties. The In on each setter parameter states the default input
        /// direction for the BSTR.
        /// </summary>
        extern string ICKBDatabase.Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string ICKBDatabase.Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
