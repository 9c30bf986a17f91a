/*
 * Manages stored spatial references as a COM interface over ICDBManager, with its vtable following
 * declaration order, so members must keep their positions. It first repeats the manager's
 * identity, lifecycle and edit-state members, then adds lookup by UID or all at once, creation
 * from a name, description and ISpatialReference, and deletion. The last block gives version data
 * and creates, upgrades or removes the backing tables in an IProductionWorkspace, writing progress
 * to IGPMessages.
 */
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("D11F3601-E393-41B3-BBEE-1423CCB08A6A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBSpatialRefManager : ICDBManager
    {
        [DispId(0x60010000)]
        string ID { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        void Store();
        void Cancel();
        /// <summary>
        /// Initialize receives the IProductEnvironment as an interface pointer.
        /// </summary>
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        void Shutdown();
        /// <summary>
        /// Refresh takes a single bRecycle flag; its meaning is decided by the native
        /// implementation.
        /// </summary>
        void Refresh([In] bool bRecycle);
        [DispId(0x60020000)]
        string LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        bool IsEditable { get; }

        void Clear();
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBSpatialRef GetSpatialRef([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBSpatialRefCollection GetAll();
        [return: MarshalAs(UnmanagedType.Interface)]
        ICKBSpatialRef CreateSpatialRef([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSF);
        /// <summary>
        /// DeleteSpatialRef takes the ICKBSpatialRef object itself, for example one returned by
        /// GetSpatialRef or GetAll, not a name or UID.
        /// </summary>
        void DeleteSpatialRef([In, MarshalAs(UnmanagedType.Interface)] ICKBSpatialRef pCKBSpatialRef);
        /// <summary>
        /// Version is read-only here and returns the tagCDBVersionData struct by value.
        /// </summary>
        tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// CreateTables and UpgradeTables take the same three arguments: the target workspace, a
        /// configuration-keyword BSTR and an IGPMessages that receives messages.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// RemoveTables takes no configuration keywords, only the workspace and the message sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();
        /// <summary>
        /// SolutionName is a read-only BSTR and the last vtable slot of this interface.
        /// </summary>
        string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
