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
    /// COM contract for a production component. It has read-only ID, Version, Name and
    /// SolutionName, plus lifecycle calls Initialize, Reinitialize, Refresh, Shutdown, Store and
    /// Cancel. Its schema calls create, upgrade or remove the component's tables in a production
    /// workspace, reporting to a GP message list.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("250B4985-0366-4BBC-A052-7E58487E292D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductComponent
    {
        /// <summary>
        /// ID, Version, Name and SolutionName lack InternalCall and MarshalAs, so their getters use
        /// default marshaling. As vtable slots, their position in the declaration still matters.
        /// </summary>
        string ID
        {
            get;
        }
        tagCDBVersionData Version
        {
            get;
        }
        string Name
        {
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);
        /// <summary>
        /// CreateTables and UpgradeTables take the same workspace, configuration-keyword BSTR and
        /// message list. RemoveTables takes no keywords.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();
        string SolutionName
        {
            get;
        }
    }
}
