// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Explicitly COM-visible and IUnknown-only.
    /// </summary>
    [Guid("0364665A-6CA7-488B-871D-A604280F66DD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IChooseWriteLocationDialog
    {
        bool IsWriteToTable { get; }
        /// <summary>
        /// Set-only, so callers can pass the count in but cannot read it back through this
        /// interface.
        /// </summary>
        Int32 NumberOfErrors { set; }
        void Initialize(AppRef ipApp);
    }
}
