// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using Microsoft.Win32;

namespace ESRI.Production.Desktop
{
    [Guid("C911028E-15E4-4DFB-A960-4B7F7DA2C017")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevCorrectionDialog
    {
        /// <summary>
        /// Shares StatusString, Notes, NotesModified, StatusCode and an AppRef Initialize with
        /// IRevSamplingStatusDialog; this interface adds Cancelled and AutoVerify.
        /// </summary>
        string StatusString { get; }
        string Notes { get; }
        bool Cancelled { get; }
        /// <summary>
        /// Gives the status as the reviewerLifeCycleStatus enum, alongside the text form in
        /// StatusString.
        /// </summary>
        reviewerLifeCycleStatus StatusCode { get; }
        bool AutoVerify { get; }
        bool NotesModified { get; }
        void Initialize(AppRef ipApp);
    }
}
