// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using ESRI.ArcGIS;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// IUnknown-only contract bound by vtable order; moving a member changes which slot native
    /// callers reach.
    /// </summary>
    [Guid("FDB613F4-121D-4E74-8D59-93B4D4373962")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReviewerMiniBrowserDialog
    {
        /// <summary>
        /// In this interface, window handles are passed as 32-bit int rather than IntPtr. That
        /// holds here and for the HWND argument of ShowDialog.
        /// </summary>
        int ChildHWND { get; }
        string Caption { get; }
        string Name { get; }
        object UserData { get; }
        void ShowDialog(AppRef ipApp, int HWND);
        void InitializeError(IRevResultEnum ipRevErrors, AppRef ipApp);
        void InitializeSelectionSet(AppRef ipApp);
        /// <summary>
        /// The hook is typed object, so it arrives as a VARIANT, and the implementer casts it to
        /// whatever application type it expects.
        /// </summary>
        void OnCreate(object hook);
        void OnDestroy();
    }
}
