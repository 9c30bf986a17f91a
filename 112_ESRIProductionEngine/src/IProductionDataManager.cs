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
    /// Extension getter first, then GetAll, the two workspace lookups and finally the write-only
    /// SuppressEvents setter, in that vtable order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("13A9A228-37E7-49B6-B312-57E9318529C0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionDataManager
    {
        IFrameworkExtension Extension
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// Returns the full set as an IProductionDataWorkspaceCollection, which a caller walks with
        /// Count and Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IProductionDataWorkspaceCollection GetAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IProductionDatabase GetProductionDatabaseByWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        /// <summary>
        /// Same lookup with an owner string added, passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IProductionDatabase GetProductionDatabaseByWorkspaceAndOwner([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string strOwner);
        /// <summary>
        /// Write-only: a caller cannot read the current setting, so code that turns events off must
        /// remember to set it back itself.
        /// </summary>
        bool SuppressEvents
        {
            set;
        }
    }
}
