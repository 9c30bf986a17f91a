// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Marked ComVisible(true) explicitly, so it is exported even if the assembly defaults to not
    /// visible.
    /// </summary>
    [Guid("2F7E27A4-29F8-45FC-AA35-A0F026ACAEA8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ICancelProcessDialogConfig
    {
        /// <summary>
        /// The geoprocessing messages and cancel tracker are geodatabase and system COM interfaces,
        /// so implementers and callers exchange them as COM references.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IGPMessages GPMessages { get; set; }
        ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel { get; set; }
        int MaxRange { get; set; }
        string Message { get; set; }
        int MinRange { get; set; }
        int Position { get; set; }
        int StepValue { get; set; }
        void Show();
        void Hide();
        bool Continue();
        void ResetCount();
        void SetMessage(string sMessage);
        void SetStatus(string sStatus);
        /// <summary>
        /// Takes the AppRef class type rather than an interface, plus the dialog title.
        /// </summary>
        void Initialize(AppRef ipApp, string sTitle);
        void MessageAdded(ESRI.ArcGIS.Geodatabase.IGPMessage ipMessage);
        void Step();
    }
}
