// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// COM interface, reached through IUnknown, that opens the select-named-features dialog.
    /// IsVisible and IsEnabled report to the host whether the command for that dialog is shown and
    /// whether it can be used.
    /// </summary>
    [Guid("F68842A2-6452-47FF-9C6F-2FD7AF0BF7CE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISelectNamedFeatures
    {
        void ShowDialog();
        bool IsVisible();
        bool IsEnabled();
    }
}
