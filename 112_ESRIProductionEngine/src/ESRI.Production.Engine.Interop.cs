/*
 * Declares managed bindings for two COM classes: a manager for CKB models and the collection of
 * models it hands back. Each class is a ComImport type whose members are extern with no managed
 * body, so the runtime forwards every call to the underlying COM object. It converts strings to
 * and from BSTR and passes interface arguments as COM interface pointers. Callers reach the
 * manager through its interfaces, and GetAll returns an ICKBModelCollection that they walk with
 * Count and Item. These declarations enforce no call order between Initialize, Refresh, Store,
 * Cancel and Shutdown.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The FDual flag lets callers bind either through the vtable or through IDispatch.
    /// FNonExtensible limits the dispatch surface to the declared members. CoClass names
    /// CKBModelCollectionClass as the class behind this interface, and the empty body simply merges
    /// the two inherited interfaces.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)), CoClass(typeof(CKBModelCollectionClass)), Guid("FC40F358-8BC5-42B2-8B69-B92B262595F0")]
    public interface CKBModelCollection : ICKBModelCollection, ICDBObjectCollection
    {
    }

    /// <summary>
    /// This is the same pattern as CKBModelCollection, combining the model, manager and upgrade
    /// interfaces under one name, with CKBModelManagerClass as its coclass.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)), CoClass(typeof(CKBModelManagerClass)), Guid("D0E68979-6F9E-49FB-BA1F-97973CCDFC2F")]
    public interface CKBModelManager : ICKBModelManager, ICDBManager, ICDBUpgrade
    {
    }

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so all COM access goes
    /// through the listed interfaces. The Guid on a ComImport class is the class identifier the
    /// runtime uses to create the COM object.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("85034CD2-BD30-4297-A756-7C147A6E93D4")]
    public class CKBModelCollectionClass : CKBModelCollection, ICDBObjectCollection, ICKBModelCollection
    {
        /// <summary>
        /// The public virtual Count serves calls made on the class type, along with any interface
        /// Count it matches implicitly.
        /// </summary>
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        /// <summary>
        /// Item takes an int index and hands back the model as a COM interface pointer. This
        /// binding declares neither the index range nor the behaviour on an out-of-range index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBModel Item([In] int lIndex);

        /// <summary>
        /// The explicit form binds ICKBModelCollection.Count to its own slot, so a call through
        /// that interface does not route through the public property.
        /// </summary>
        extern int ICKBModelCollection.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// The manager class is declared in the same way as the collection. Each member appears once as
    /// public virtual and, for ICKBModelManager and ICDBUpgrade, once more as an explicit interface
    /// member further down.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("5115C2FB-5B02-4A58-AF72-68BD68ED10D5")]
    public class CKBModelManagerClass : CKBModelManager, ICDBManager, ICKBModelManager, ICDBUpgrade
    {
        /// <summary>
        /// This getter is read-only, and the marshaller converts the returned BSTR into a managed
        /// string.
        /// </summary>
        public virtual extern string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// Version is returned as the tagCDBVersionData structure rather than as a string.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// With no MarshalAs attribute, this bool uses the default COM interop marshalling as
        /// VARIANT_BOOL.
        /// </summary>
        public virtual extern bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        /// <summary>
        /// Cancel and Clear take no arguments, so any state they act on lives inside the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// Compare passes back two results: the cdbVOCompare return value and an unsigned count
        /// through the out parameter. bIsCKB is marshalled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// Both name and description are sent as BSTRs, and the new model comes back as an
        /// ICKBModel pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBModel CreateModel([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription);
        /// <summary>
        /// The three table methods share one shape: a production workspace, an optional keyword
        /// string in the create and upgrade forms, and an IGPMessages instance for reported
        /// messages.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteModel([In, MarshalAs(UnmanagedType.Interface)] ICKBModel pCKBModel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBModelCollection GetAll();
        /// <summary>
        /// A model can be looked up either by UID or by name. Both methods return ICKBModel, and
        /// this binding does not show the result when nothing matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBModel GetModel([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBModel GetModelByName([In, MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// Initialize receives the IProductEnvironment as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reinitialize();
        /// <summary>
        /// bRecycle crosses as a VARIANT_BOOL, as every bool parameter here does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Store();
        /// <summary>
        /// This public Upgrade has five parameters, including a config keyword, so its signature
        /// cannot satisfy the four-parameter ICDBUpgrade.Upgrade declared at the end of the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        /// <summary>
        /// These explicit ICKBModelManager members repeat the public ones so that a call through
        /// that interface maps to the interface's own slot. Their signatures must stay identical to
        /// the public forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBModelManager.Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBModelManager.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBModelManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBModelManager.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBModelManager.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBModelManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBModelManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBModelManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBModelManager.Reinitialize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBModelManager.Clear();

        /// <summary>
        /// The read-only properties are repeated explicitly for ICKBModelManager, with the same
        /// BStr return marshalling as the public getters.
        /// </summary>
        extern tagCDBVersionData ICKBModelManager.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern string ICKBModelManager.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICKBModelManager.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICKBModelManager.SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICKBModelManager.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern bool ICKBModelManager.IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// ICDBUpgrade.Upgrade needs its own explicit declaration because it takes no config
        /// keyword, unlike the public five-parameter Upgrade. It accepts an ITrackCancel alongside
        /// the workspace and tool version manager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
