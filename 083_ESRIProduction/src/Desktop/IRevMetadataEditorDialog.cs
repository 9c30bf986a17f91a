// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.Production.Desktop
{
    [Guid("87740188-AF7B-448A-B5F4-1338FCC137B6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevMetadataEditorDialog
    {
        /// <summary>
        /// Takes the parent window as an int handle, as IRevTableGUI.ShowDialog does.
        /// </summary>
        void ShowDialog(ESRI.ArcGIS.Framework.AppRef ipApp, int HWND);
        /// <summary>
        /// Unlike ShowDialog, this returns a bool. It takes the table row together with the
        /// application.
        /// </summary>
        bool Initialize(ESRI.Production.Engine.IRevTableRow ipRevTableRow, ESRI.ArcGIS.Framework.AppRef ipApp);
        void DisposeForm();
    }
}
