// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// ComImport declares an interface the native library implements. The CLR builds each call from
    /// this member order, so the order must match the native vtable exactly or calls reach the
    /// wrong slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("07E70CF3-EFAC-4031-99B4-18D0BDD55D12"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductLibraryBrowser
    {
        bool UpgradeModeSupported { get; set; }
        void DoModal(int hWnd);
        bool WasCancelled { get; }
        IWorkspace Workspace { get; }
        string OwnerName { get; }
    }
}
