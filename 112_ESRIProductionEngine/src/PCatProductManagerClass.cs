using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM import of the native coclass identified by the Guid above; constructing it asks COM for
    /// that object, and every member is forwarded to it. ClassInterfaceType.None means COM sees
    /// only the listed interfaces, never a class interface of its own.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("52C4AA6E-9659-4DF2-823A-A6EF4F8F64B0")]
    [ComImport]
    public class PCatProductManagerClass : PCatProductManager, ICDBManager, IPCatManager, IPCatProductManager, ICDBUpgrade
    {
        /// <summary>
        /// Gets the ID.
        /// </summary>
        /// <value>
        /// The ID.
        /// </value>
        public extern virtual string ID
        {
            // InternalCall on an extern member has no managed body: the runtime routes the call
            // through the COM interface. The BStr return is a COM string that the marshaller
            // converts to a managed string and frees.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Gets the Version.
        /// </summary>
        /// <value>
        /// The Version.
        /// </value>
        public extern virtual tagCDBVersionData Version
        {
            // The version is returned as a struct by value, so later changes to the returned copy
            // never reach the native object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gets the Name.
        /// </summary>
        /// <value>
        /// The Name.
        /// </value>
        public extern virtual string Name
        {
            // Like ID, the name comes back as a BStr that is converted to a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Stores this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Store();

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Cancel();

        /// <summary>
        /// Initializes the specified p product environment.
        /// </summary>
        /// <param name="pProductEnvironment">The p product environment.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Initialize([In][MarshalAs(UnmanagedType.Interface)]IProductEnvironment pProductEnvironment);

        /// <summary>
        /// Shutdowns this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Shutdown();

        /// <summary>
        /// Refreshes the specified b recycle.
        /// </summary>
        /// <param name="bRecycle">if set to <c>true</c> [b recycle].</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh([In] bool bRecycle);

        /// <summary>
        /// Creates the tables.
        /// </summary>
        /// <param name="ipProductionWorkspace">The ip production workspace.</param>
        /// <param name="bstrConfigKeywords">The BSTR configuration keywords.</param>
        /// <param name="ipGPMessages">The ip gp messages.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CreateTables([In][MarshalAs(UnmanagedType.Interface)]IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)]string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)]IGPMessages ipGPMessages);

        /// <summary>
        /// Upgrades the tables.
        /// </summary>
        /// <param name="ipProductionWorkspace">The ip production workspace.</param>
        /// <param name="bstrConfigKeywords">The BSTR configuration keywords.</param>
        /// <param name="ipGPMessages">The ip gp messages.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)]IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)]string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)]IGPMessages ipGPMessages);

        /// <summary>
        /// Removes the tables.
        /// </summary>
        /// <param name="ipProductionWorkspace">The ip production workspace.</param>
        /// <param name="ipGPMessages">The ip gp messages.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveTables([In][MarshalAs(UnmanagedType.Interface)]IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)]IGPMessages ipGPMessages);

        /// <summary>
        /// Reinitializes this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Reinitialize();

        /// <summary>
        /// Gets the name of the Solution.
        /// </summary>
        /// <value>
        /// The name of the Solution.
        /// </value>
        public extern virtual string SolutionName
        {
            // The solution name is read-only here; the class exposes no setter for it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Gets the last mod.
        /// </summary>
        /// <value>
        /// The last mod.
        /// </value>
        public extern virtual string LastMod
        {
            // LastMod is handed over as a string, so any date or stamp format is whatever the
            // native side writes.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is editable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is editable; otherwise, <c>false</c>.
        /// </value>
        public extern virtual bool IsEditable
        {
            // Reads the native editable flag on every access; the value is not cached here.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Clear();

        /// <summary>
        /// ID
        /// </summary>
        extern string IPCatManager.ID
        {
            // This and the explicit members that follow implement IPCatManager separately from the
            // public members. Calls made through an IPCatManager reference bind to these, and
            // their signatures must match the interface declaration exactly, or the interop
            // binding fails.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Must keep the same struct type as the public Version, since both map to the interface
        /// slot.
        /// </summary>
        extern tagCDBVersionData IPCatManager.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Explicit mapping of the interface Name getter; the public Name is not used when called
        /// through IPCatManager.
        /// </summary>
        extern string IPCatManager.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Store and Cancel are a pair: nothing here shows state being kept between them, so their
        /// ordering rules rest with the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatManager.Store();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatManager.Cancel();

        /// <summary>
        /// The environment is passed as a COM interface pointer; Initialize is declared before any
        /// other operation on the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatManager.Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatManager.Shutdown();

        /// <summary>
        /// The recycle flag is passed as a plain bool and marshalled with the default bool rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatManager.Refresh([In] bool bRecycle);

        /// <summary>
        /// The configuration keywords are passed as a BStr; the GP messages object receives the
        /// messages produced by the table operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatManager.CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        /// <summary>
        /// Takes the same arguments as CreateTables, so callers can switch between creating and
        /// upgrading the tables without changing what they pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatManager.UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        /// <summary>
        /// Unlike create and upgrade, table removal takes no configuration keywords.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatManager.RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        /// <summary>
        /// Reinitialize takes no environment, unlike Initialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatManager.Reinitialize();

        /// <summary>
        /// Read-only through this interface as well.
        /// </summary>
        extern string IPCatManager.SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only through this interface as well.
        /// </summary>
        extern string IPCatManager.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Explicit mapping of IsEditable for IPCatManager.
        /// </summary>
        extern bool IPCatManager.IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Clear takes no arguments, so its scope is fixed by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatManager.Clear();

        /// <summary>
        /// Gets the entry by ID.
        /// </summary>
        /// <param name="pEntryID">The p entry ID.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IPCatEntry GetEntryByID([In][MarshalAs(UnmanagedType.Interface)] UID pEntryID);

        /// <summary>
        /// ID
        /// </summary>
        extern string IPCatProductManager.ID
        {
            // IPCatProductManager restates the IPCatManager members. Each one needs its own
            // explicit implementation, because COM uses a separate vtable for each interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Same struct return as the other Version members; keep the three declarations identical.
        /// </summary>
        extern tagCDBVersionData IPCatProductManager.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Explicit mapping of Name for IPCatProductManager.
        /// </summary>
        extern string IPCatProductManager.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Explicit mapping of Store for IPCatProductManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatProductManager.Store();

        /// <summary>
        /// Explicit mapping of Cancel for IPCatProductManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatProductManager.Cancel();

        /// <summary>
        /// Explicit mapping of Initialize for IPCatProductManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatProductManager.Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        /// <summary>
        /// Explicit mapping of Shutdown for IPCatProductManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatProductManager.Shutdown();

        /// <summary>
        /// Explicit mapping of Refresh for IPCatProductManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatProductManager.Refresh([In] bool bRecycle);

        /// <summary>
        /// Explicit mapping of CreateTables; the parameter marshalling must match the public
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatProductManager.CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        /// <summary>
        /// Explicit mapping of UpgradeTables for IPCatProductManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatProductManager.UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        /// <summary>
        /// Explicit mapping of RemoveTables for IPCatProductManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatProductManager.RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        /// <summary>
        /// Explicit mapping of Reinitialize for IPCatProductManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatProductManager.Reinitialize();

        /// <summary>
        /// Explicit mapping of SolutionName for IPCatProductManager.
        /// </summary>
        extern string IPCatProductManager.SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Explicit mapping of LastMod for IPCatProductManager.
        /// </summary>
        extern string IPCatProductManager.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Explicit mapping of IsEditable for IPCatProductManager.
        /// </summary>
        extern bool IPCatProductManager.IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Explicit mapping of Clear for IPCatProductManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatProductManager.Clear();

        /// <summary>
        /// The entry lookup is declared on IPCatProductManager, so this explicit member backs the
        /// public GetEntryByID for calls made through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IPCatEntry IPCatProductManager.GetEntryByID([In][MarshalAs(UnmanagedType.Interface)] UID pEntryID);

        /// <summary>
        /// Gets the product by id.
        /// </summary>
        /// <param name="pUID">The p UID.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IPCatProduct GetProductById([In][MarshalAs(UnmanagedType.Interface)] UID pUID);

        /// <summary>
        /// Gets the product by name.
        /// </summary>
        /// <param name="sName">The name of the product.</param>
        /// <param name="pParentSeries">The p parent series.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IPCatProduct GetProductByName([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.Interface)] IPCatSeries pParentSeries);

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IPCatProductCollection GetAll();

        /// <summary>
        /// Gets the related products.
        /// </summary>
        /// <param name="pPCatSeries">The p PCat series.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IPCatProductCollection GetRelatedProducts([In][MarshalAs(UnmanagedType.Interface)] IPCatSeries pPCatSeries);

        /// <summary>
        /// Creates the product.
        /// </summary>
        /// <param name="sName">The name of the product.</param>
        /// <param name="sDescription">The s description.</param>
        /// <param name="bVisible">if set to <c>true</c> [b visible].</param>
        /// <param name="sProductCode">The s product code.</param>
        /// <param name="sBarcode">The s barcode.</param>
        /// <param name="sReferenceCode">The s reference code.</param>
        /// <param name="pPCatSeriesParent">The p PCat series parent.</param>
        /// <param name="pPCatEntryType">Type of the p PCat entry.</param>
        /// <param name="pMXD">The p MXD.</param>
        /// <param name="pXML">The p XML.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IPCatProduct CreateProduct([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In][MarshalAs(UnmanagedType.BStr)] string sProductCode, [In][MarshalAs(UnmanagedType.BStr)] string sBarcode, [In][MarshalAs(UnmanagedType.BStr)] string sReferenceCode, [In][MarshalAs(UnmanagedType.Interface)] IPCatSeries pPCatSeriesParent, [In][MarshalAs(UnmanagedType.Interface)] IPCatEntryType pPCatEntryType, [In][MarshalAs(UnmanagedType.Interface)] ICKBFile pMXD, [In][MarshalAs(UnmanagedType.Interface)] ICKBFile pXML);

        /// <summary>
        /// Deletes the product.
        /// </summary>
        /// <param name="bDeleteDescendants">if set to <c>true</c> [b delete descendants].</param>
        /// <param name="pPCatProduct">The p PCat product.</param>
        /// <param name="pTrackCancel">The p track cancel.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DeleteProduct([In] bool bDeleteDescendants, [In][MarshalAs(UnmanagedType.Interface)] IPCatProduct pPCatProduct, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        /// <summary>
        /// Compares the specified p CKB workspace.
        /// </summary>
        /// <param name="pCKBWorkspace">The p CKB workspace.</param>
        /// <param name="pCDBToolVersionManager">The p CDB tool version manager.</param>
        /// <param name="bIsCKB">if set to <c>true</c> [b is CKB].</param>
        /// <param name="iUpgradeCount">The i upgrade count.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual cdbVOCompare Compare([In][MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

        /// <summary>
        /// Upgrades the specified p CKB workspace.
        /// </summary>
        /// <param name="pCKBWorkspace">The p CKB workspace.</param>
        /// <param name="bstrConfigKeyword">The BSTR configuration keyword.</param>
        /// <param name="pCDBToolVersionManager">The p CDB tool version manager.</param>
        /// <param name="bIsCKB">if set to <c>true</c> [b is CKB].</param>
        /// <param name="pTrackCancel">The p track cancel.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual cdbUpgradeError Upgrade([In][MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In][MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
