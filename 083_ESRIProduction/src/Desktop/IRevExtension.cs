// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Diagnostics;
using ESRI.ArcGIS;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.Production.Desktop;
using System.Windows.Forms;

namespace ESRI.Production.Desktop
{
    [Guid("3E9C6568-00A3-4FE6-900E-F5C2746BD6ED")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevExtension
    {
        /// <summary>
        /// Five of the eight properties are get-only. RevTableGUIProperties, LocationErrorViewer
        /// and CurrentBatchJob can also be set, each taking two vtable slots.
        /// </summary>
        IRevDesktopZoomUtils ZoomUtils { get; }
        IFeatureDataset ScratchDataset { get; }
        ESRI.ArcGIS.Framework.AppRef Application { get; }
        IRevEngineExtension RevEngineExtension { get; }
        IRevTableGUIProperties RevTableGUIProperties { get; set; }
        IRevLocationErrViewer LocationErrorViewer { get; set; }
        IRevBatchJob CurrentBatchJob { get; set; }
        IRevSession ReviewerSession { get; }
        /// <summary>
        /// StartSession takes the session object, while StopSession takes nothing. ReviewerSession
        /// is get-only, so through this interface a session enters only via StartSession.
        /// </summary>
        void StartSession(IRevSession ipRevSession);
        void StopSession();
    }
}
