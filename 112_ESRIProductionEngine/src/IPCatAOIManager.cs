/*
 * Declares a COM contract for managing areas of interest; every member is InternalCall with no
 * managed body, so each call is forwarded to the native object through its vtable. The interface
 * is IUnknown-based, so a member's position in the declaration fixes its slot. Reordering,
 * inserting or removing a member sends every later call to the wrong native method. The members
 * cover a lifecycle that starts with an environment-taking Initialize and ends with Shutdown,
 * lookups that return single AOIs or collections, creation and deletion, and table maintenance
 * against a production workspace.
 */
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Inherited IPCatManager members come first; their order fixes the slots for every member
    /// declared after them.
    /// </summary>
    [ComImport, Guid("E919654D-F360-438D-A618-8C90526C3FDC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IPCatAOIManager : IPCatManager
    {
        /// <summary>
        /// On an IUnknown-only interface the DispId plays no part in these vtable calls; the
        /// marshaler turns the returned BSTR into a managed string.
        /// </summary>
        [DispId(0x60010000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010001)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        /// <summary>
        /// This is the only member that receives the product environment; Reinitialize further down
        /// takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        /// <summary>
        /// With no MarshalAs, a bool on a COM interface method marshals as VARIANT_BOOL, so true
        /// crosses as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);

        [DispId(0x60020000)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020001)]
        bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// Generic lookup through the manager base, returning the entry type rather than an AOI.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry GetEntryByID([In, MarshalAs(UnmanagedType.Interface)] UID pEntryID);
        /// <summary>
        /// Unlike GetEntryByID above, the result is typed as IPCatAOI, so the caller does not need
        /// to cast from the entry type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOI GetAOIById([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        /// <summary>
        /// A name is looked up under a parent instance, so the same name can appear under different
        /// parents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOI GetAOIByName([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.Interface)] IPCatInstance pParentInstance);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOICollection GetAll();
        /// <summary>
        /// Here the instance is the subject of the lookup, whereas GetAOIByName uses an instance
        /// only as the parent that scopes the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOICollection GetRelatedAOIs([In, MarshalAs(UnmanagedType.Interface)] IPCatInstance pPCatInstance);
        /// <summary>
        /// Three separate scales are passed as doubles in a fixed order: map, reference, then
        /// compilation; swapping them still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOI CreateAOI([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In] bool bVerified, [In] bool bUseData, [In, MarshalAs(UnmanagedType.Interface)] IPCatInstance pPCatInstanceParent, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In] double dMapScale, [In] double dReferenceScale, [In] double dCompilationScale);
        /// <summary>
        /// The descendants flag comes before the AOI, reversing the usual order, so callers must
        /// take care with argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAOI([In] bool bDeleteDescendants, [In, MarshalAs(UnmanagedType.Interface)] IPCatAOI pPCatAOI);
        /// <summary>
        /// These members carry no DispId, but their slots still follow from their position,
        /// starting right after DeleteAOI.
        /// </summary>
        string SolutionName
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The struct is returned directly from the getter, so its managed layout must match the
        /// native struct field for field.
        /// </summary>
        tagCDBVersionData Version
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// CreateTables and UpgradeTables take the same three parameters in the same order, with
        /// the configuration keywords passed as a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CreateTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UpgradeTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Unlike the create and upgrade calls, this one takes no configuration keyword string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Unlike Initialize, this takes no product environment argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Reinitialize();
    }
}
