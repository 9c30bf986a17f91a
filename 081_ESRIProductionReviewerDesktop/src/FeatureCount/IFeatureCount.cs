// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Reviewer.Desktop.FeatureCount
{
    /// <summary>
    /// COM-visible, IUnknown-based contract for a component that receives the host application
    /// reference through Initialize and displays its dialog.
    /// </summary>
    [Guid("3F5D48D4-4DE3-47EE-B439-EA3401C43510")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IFeatureCount
    {
        void Initialize(ESRI.ArcGIS.Framework.AppRef ipApp);
        void ShowDialog();
    }
}
