// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [Guid("9FAE757F-8E7D-4679-9BDF-0389C595C2CC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStatusDialog
    {
        /// <summary>
        /// The owner window is passed as a 32-bit int handle, and the progressor style is chosen by
        /// the productionProgressorType value.
        /// </summary>
        void InitializeWithProgression(string strCaption, string strTitle, string strMessage, int hWnd, productionProgressorType eProgressorType);
        /// <summary>
        /// TrackCancel and GPMessages are read-only here: the dialog supplies the cancel tracker
        /// and message list, and callers cannot substitute their own through this interface.
        /// </summary>
        ITrackCancel TrackCancel { get; }
        IGPMessages GPMessages { get; }
        void DoModal();
        void ProcessFinished();
        bool MinimalMode { get; set; }
    }
}
