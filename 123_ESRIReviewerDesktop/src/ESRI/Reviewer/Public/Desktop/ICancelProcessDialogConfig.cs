// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using System.Collections.Generic;
using ESRI.Reviewer.Desktop;

namespace ESRI.Reviewer.Public.Desktop
{
    /// <summary>
    /// COM-visible, IUnknown-based interface whose one call, Initialize, passes in the application
    /// reference and a title. Clients bind through the vtable, so the GUID and the member order
    /// must stay fixed.
    /// </summary>
    [Guid("4C09E773-D635-4725-AE63-5CBEFC579FE6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ICancelProcessDialogConfig
    {
        void Initialize(AppRef ipApp, String sTitle);
    }
}
