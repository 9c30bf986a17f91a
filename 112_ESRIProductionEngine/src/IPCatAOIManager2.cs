// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Manages areas of interest in a production catalog through COM. It has read-only identity and
    /// editability properties, and lifecycle calls that initialize, refresh, store, cancel and shut
    /// down. Other calls create, upgrade and remove the backing tables in a production workspace.
    /// Lookups fetch areas by identifier, by name under a parent instance, all at once, or by
    /// relation to an instance, and further calls create and delete areas. All members are COM
    /// calls bound by vtable position, so their declared order is part of the contract.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("64F82176-A6D7-4C64-9BA4-1CE764018043"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatAOIManager2
    {
        string SolutionName
        {
        	[MethodImplAttribute(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        string LastMod
        {
        	[MethodImplAttribute(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        string Name
        {
        	[MethodImplAttribute(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry GetEntryByID([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pEntryID);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Clear();
        bool IsEditable
        {
        	[MethodImplAttribute(MethodImplOptions.InternalCall)]
        	get;
        }
        string ID
        {
        	[MethodImplAttribute(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        /// <summary>
        /// Version comes back as a tagCDBVersionData value rather than an interface pointer, so it
        /// carries no MarshalAs attribute.
        /// </summary>
        tagCDBVersionData Version
        {
        	[MethodImplAttribute(MethodImplOptions.InternalCall)]
        	get;
        }
        /// <summary>
        /// Store and Cancel are argument-less calls with no return value, so any failure can
        /// surface only as a COM exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Shutdown();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);
        /// <summary>
        /// The three table calls take the target production workspace and report through an
        /// IGPMessages sink; create and upgrade also take a configuration keyword string, and
        /// remove does not.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CreateTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UpgradeTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string  bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Reinitialize();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOI GetAOIById([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pUID);
        /// <summary>
        /// The parent instance is passed together with the name, so the lookup receives both rather
        /// than the name alone.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOI GetAOIByName([MarshalAs(UnmanagedType.BStr), In] string  sName, [MarshalAs(UnmanagedType.Interface), In] IPCatInstance pParentInstance);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOICollection GetAll();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOICollection GetRelatedAOIs([MarshalAs(UnmanagedType.Interface), In] IPCatInstance pPCatInstance);
        /// <summary>
        /// Arguments are positional: name and description, then the visible, verified and use-data
        /// flags, the parent instance, the geometry, and map, reference and compilation scales as
        /// doubles. Swapping two doubles or two bools still compiles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOI CreateAOI([MarshalAs(UnmanagedType.BStr), In] string  sName, [MarshalAs(UnmanagedType.BStr), In] string  sDescription, [In] bool bVisible, [In] bool bVerified, [In] bool bUseData, [MarshalAs(UnmanagedType.Interface), In] IPCatInstance pPCatInstanceParent, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In] double dMapScale, [In] double dReferenceScale, [In] double dCompilationScale);
        /// <summary>
        /// The descendants flag comes before the area being deleted, unlike the other calls here
        /// that lead with the object, and a track-cancel object is passed last.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteAOI([In] bool bDeleteDescendants, [MarshalAs(UnmanagedType.Interface), In] IPCatAOI pPCatAOI, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }
}
