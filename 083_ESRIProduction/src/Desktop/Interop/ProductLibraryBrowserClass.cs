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
    /// FCanCreate lets callers build it with new, and ClassInterfaceType.None means it is used
    /// through IProductLibraryBrowser.
    /// </summary>
    [ComImport, Guid("1D469C7D-6570-4980-96CB-6B7094D5E3BD"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ProductLibraryBrowserClass : IProductLibraryBrowser
    {
        /// <summary>
        /// This is the only settable property; the others here are get-only.
        /// </summary>
        public virtual extern bool UpgradeModeSupported { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The owner window goes in as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void DoModal(int hWnd);
        public virtual extern bool WasCancelled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Workspace, OwnerName and WasCancelled are read-only results fetched from the native
        /// object on each get.
        /// </summary>
        public virtual extern IWorkspace Workspace { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string OwnerName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
