// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using System.Linq;

namespace ESRI.Production.Desktop
{
    [Guid("7C40731B-A096-44A1-A679-D0FF5B08776C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevSamplingStatusDialog
    {
        /// <summary>
        /// ReviewStatus is the one result not shared with IRevCorrectionDialog, and there is no
        /// Cancelled here. All five results are get-only.
        /// </summary>
        string ReviewStatus { get; }
        string Notes { get; }
        bool NotesModified { get; }
        reviewerLifeCycleStatus StatusCode { get; }
        string StatusString { get; }
        /// <summary>
        /// Takes the application as AppRef, the same single input that
        /// IRevCorrectionDialog.Initialize takes.
        /// </summary>
        void Initialize(ESRI.ArcGIS.Framework.AppRef ipApp);
    }
}
