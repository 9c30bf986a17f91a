// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Runtime;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.Production.Desktop
{
    [Guid("43B54554-58B4-4C7F-AC29-946E6C4DEFCD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableGUI
    {
        /// <summary>
        /// ChildHWND through OnDestroy match the window members of IRevLocationErrViewer by name
        /// and type.
        /// </summary>
        int ChildHWND { get; }
        string Caption { get; }
        string Name { get; }
        object UserData { get; }
        void OnCreate(object hook);
        void OnDestroy();
        void Initialize(AppRef ipApp);
        /// <summary>
        /// EmptyTable and UnbindDataTable are separate calls that take no arguments.
        /// </summary>
        void EmptyTable();
        void UnbindDataTable();
        void ShowDialog(AppRef ipApp, int HWND);
        /// <summary>
        /// Takes the same IRevSession type as IRevExtension.StartSession. OnStopSession, like
        /// StopSession, takes nothing.
        /// </summary>
        void OnStartSession(IRevSession ipRevSession);
        void OnStopSession();
    }
}
