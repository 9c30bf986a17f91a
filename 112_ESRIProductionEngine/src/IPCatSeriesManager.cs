/*
 * Declares the COM interface through which managed code drives a native series manager. It shares
 * the leading manager members with the product and scale-band interfaces. It then adds lookup by
 * UID or by name under a parent IPCatClass, listing of all or related series, creation and
 * deletion. Calls cross to the native object through vtable slots fixed by declaration order.
 * Strings travel as BSTRs and objects as interface pointers.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.ArcGIS.Geoprocessing;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// This Guid is the identifier used by QueryInterface on casts to this interface, so it must
    /// match the native interface exactly.
    /// </summary>
    [Guid("E6D9165E-7B4F-4636-A5A1-E471C64111DB")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatSeriesManager : IPCatManager
    {
        [DispId(1610678272)]
        string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610678273)]
        tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(1610678274)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();
        [DispId(1610678284)]
        string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1610743808)]
        string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The new modifier here only hides a same-named member for C# callers; the slot is still
        /// set by this member's position.
        /// </summary>
        [DispId(1610743809)]
        new bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry GetEntryByID([In][MarshalAs(UnmanagedType.Interface)] UID pEntryID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatSeries GetSeriesById([In][MarshalAs(UnmanagedType.Interface)] UID pUID);
        /// <summary>
        /// The parent here is an IPCatClass, one level above the series, while product lookups take
        /// a parent series.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatSeries GetSeriesByName([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.Interface)] IPCatClass pParentClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatSeriesCollection GetAll();
        /// <summary>
        /// Related series are selected by the IPCatClass passed in, whereas GetAll takes no
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatSeriesCollection GetRelatedSeries([In][MarshalAs(UnmanagedType.Interface)] IPCatClass pPCatClass);
        /// <summary>
        /// Six arguments are marshaled in order: two strings as BSTRs, bVisible with default bool
        /// marshaling, then the class, entry type and template file as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatSeries CreateSeries([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In][MarshalAs(UnmanagedType.Interface)] IPCatClass pPCatClass, [In][MarshalAs(UnmanagedType.Interface)] IPCatEntryType pPCatEntryType, [In][MarshalAs(UnmanagedType.Interface)] ICKBFile pTemplateMXD);
        /// <summary>
        /// The descendants flag precedes the series to delete, and the ITrackCancel object is
        /// passed last as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteSeries([In] bool bDeleteDescendants, [In][MarshalAs(UnmanagedType.Interface)] IPCatSeries pPCatSeries, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
    }
}
