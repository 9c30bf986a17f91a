// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using ESRI.Production.Desktop;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Editor;
using System.ComponentModel;

namespace ESRI.Production.Desktop
{
    [Guid("B237EFCD-803F-467C-ACC5-4F12EB18A422")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReviewerPropertyPageForm
    {
        IRevCheckConfig GetRevCheckConfig();
        void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig);
        /// <summary>
        /// This has the same name and signature as IReviewerPropertyPage.IsValidConfig but is its
        /// own vtable slot. A class implementing both satisfies both with one public method unless
        /// it implements one explicitly.
        /// </summary>
        bool IsValidConfig();
    }
}
