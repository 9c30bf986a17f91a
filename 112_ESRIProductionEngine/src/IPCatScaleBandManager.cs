/*
 * Declares the COM interface for a native scale-band manager. It carries only the shared manager
 * members: identity, version, store, cancel, initialization, refresh, table creation, upgrade and
 * removal, editability and clearing. It has no lookup or creation calls. Each call binds to the
 * native vtable by declaration position.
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
    /// ComImport with InterfaceIsIUnknown makes calls bind through the vtable rather than
    /// IDispatch, so the DispId values below do not route these calls.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("B983705D-DE47-44D8-9B43-DC96135B1979")]
    public interface IPCatScaleBandManager : ICDBManager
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
        /// <summary>
        /// Store is declared before Cancel, and the two must stay in this order to keep their slots
        /// matching the native interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);
        /// <summary>
        /// A failing HRESULT from table creation surfaces as an exception; other diagnostics reach
        /// the caller only through the IGPMessages object passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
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
        /// With no MarshalAs given, this bool result uses the default COM interop marshaling for
        /// bool.
        /// </summary>
        [DispId(1610743809)]
        new bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Clear is the last slot, so new native members can only be mirrored by appending after
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Clear();
    }
}
