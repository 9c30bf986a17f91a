// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.Production.Desktop;

namespace ESRI.Production.Desktop
{
    [Guid("6C0EA3C5-D73A-4DE5-A8A9-5A02F1A0C42D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevLocationErrViewer
    {
        /// <summary>
        /// ChildHWND, Caption, Name, UserData, OnCreate and OnDestroy repeat the same names and
        /// types found in IRevTableGUI.
        /// </summary>
        string Caption { get; }
        int ChildHWND { get; }
        string Name { get; }
        object UserData { get; }
        /// <summary>
        /// Set-only: callers can assign the int but can never read it back through this interface.
        /// </summary>
        int LocationImage { set; }
        void OnCreate(object hook);
        void OnDestroy();
        void Initialize(AppRef App);
    }
}
