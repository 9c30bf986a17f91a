// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using System.Collections.Generic;
using ESRI.Reviewer.Desktop;

namespace ESRI.Reviewer.Public.Desktop
{
    /// <summary>
    /// IUnknown-based COM interface for selecting, displaying, panning to and zooming to geometry
    /// and features. Its vtable follows declaration order.
    /// </summary>
    [Guid("29065809-43B8-4793-A083-0E0F5AC3C2DE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevDesktopZoomUtils
    {
        void ClearAllSelections();
        void ClearDisplayedGraphic();
        void DisplayGeometryAsGraphic(IGeometry Geometry);
        /// <summary>
        /// Initialize takes an IApplication here, while several sibling interfaces take an AppRef
        /// instead.
        /// </summary>
        void Initialize(IApplication Application);
        void PanToGeometry(IGeometry Geometry);
        /// <summary>
        /// Finds a feature by dataset name and feature ID within the workspace given by the
        /// connection string, and returns it as an IFeature.
        /// </summary>
        IFeature SafeGetFeature(string DatasetName, int FeatureID, string WorkspaceConnectionString);
        IFeature SafeSelectFeature(string DatasetName, int FeatureID, string WorkspaceConnectionString);
        /// <summary>
        /// The two SafeSelectFeature_2 overloads each take their own vtable slot in declaration
        /// order. The second adds a flag about notifying that the selection changed.
        /// </summary>
        void SafeSelectFeature_2(IFeatureLayer featLayer, int FeatureID);
        void SafeSelectFeature_2(IFeatureLayer featLayer, int FeatureID, bool blnNotifySelectionChanged);
        /// <summary>
        /// Unlike SafeGetFeature and SafeSelectFeature, SelectFeature takes no workspace connection
        /// string.
        /// </summary>
        IFeature SelectFeature(string DatasetName, int FeatureID);
        void ZoomToExtentOfSelectedFeatures(IActiveView activeView, IFeatureLayer featLayer, bool panOnly);
        /// <summary>
        /// ZoomToExtentScale takes an envelope and a ratio, while ZoomToScale takes one scale
        /// value.
        /// </summary>
        void ZoomToExtentScale(IEnvelope ipEnvelope, double Ratio);
        void ZoomToScale(double Scale);
    }
}
