// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.CatalogUI;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.DataSourcesGDB;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using Infragistics.Win;
using ESRI.ArcGIS.Framework;
using System.Linq;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Exposed to COM under this IID and bound by vtable order, so the two members must keep their
    /// positions.
    /// </summary>
    [Guid("7A2B0F42-7A9E-4E4E-A9ED-F2631F5C2CB8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableGUIPropertiesForm
    {
        IRevTableGUIProperties TableProperties { get; }
        /// <summary>
        /// TableProperties has no setter, so within this interface this call is the only way to
        /// hand the form its application and starting properties.
        /// </summary>
        void Initialize(AppRef ipApp, IRevTableGUIProperties ipCurrProps);
    }
}
