// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.Production;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// COM interface, reached through IUnknown, for a dialog shown over the desktop application,
    /// whose parent window is passed to ShowDialog as a numeric handle.
    /// </summary>
    [Guid("FEB647C0-3C50-451E-AA74-115EAA52A015")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReviewerManagerDialog
    {
        void ShowDialog(AppRef ipApp, int HWND);
    }
}
