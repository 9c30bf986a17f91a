// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// IUnknown-only, so every member is reached through the vtable in the order declared here.
    /// </summary>
    [Guid("AA2B0B9F-9805-41A1-A53D-D1DC5DD4DF54"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICKBFileOpenDialog
    {
        bool CheckOut();
        bool CheckOutDialog { get; set; }
        string CheckOutPath { get; set; }
        void Initialize(IProductLibrary ipProductEnvironment);
        /// <summary>
        /// When this interface is exported to COM, the second Initialize overload is renamed,
        /// usually to Initialize_2, because COM has no overloading.
        /// </summary>
        void Initialize(IProductLibrary ipProductEnvironment, IPCatEntry ipPCatEntry);
        bool OpenFile { get; set; }
        ICKBFileVersionCollection Files { get; set; }
        bool WasCanceled { get; }
        /// <summary>
        /// Takes the parent window as a plain int handle rather than a managed control.
        /// </summary>
        void DoModal(int hWndParent);
    }
}
