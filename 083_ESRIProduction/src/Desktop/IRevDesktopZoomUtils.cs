// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Controls;
using ESRI.Production.Desktop;

namespace ESRI.Production.Desktop
{
    [Guid("C2A775E1-B979-49A5-BE14-F023FE8F8988")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevDesktopZoomUtils
    {
        /// <summary>
        /// Receives the application once as AppRef. The other members then take only geometry,
        /// scale, dataset or layer arguments.
        /// </summary>
        void Initialize(AppRef Application);
        void ZoomToExtentScale(IEnvelope ipEnvelope, double Ratio);
        void ZoomToScale(double Scale);
        void PanToGeometry(IGeometry Geometry);
        /// <summary>
        /// Identifies a feature by dataset name and int ID. The Safe variants below also take a
        /// workspace connection string.
        /// </summary>
        IFeature SelectFeature(string DatasetName, int FeatureID);
        void ClearAllSelections();
        void DisplayGeometryAsGraphic(IGeometry Geometry);
        void ClearDisplayedGraphic();
        IFeature SafeSelectFeature(string DatasetName, int FeatureID, string WorkspaceConnectionString);
        /// <summary>
        /// Has the _2 suffix because COM has no overloads. It takes the layer directly and returns
        /// nothing, unlike SafeSelectFeature, which returns the IFeature.
        /// </summary>
        void SafeSelectFeature_2(IFeatureLayer featLayer, int FeatureID);
        IFeature SafeGetFeature(string DatasetName, int FeatureID, string WorkspaceConnectionString);
        /// <summary>
        /// panOnly is a flag on this call rather than a separate member. ExtentOfSelectedFeatures
        /// takes the same layer type and returns an IEnvelope.
        /// </summary>
        void ZoomToExtentOfSelectedFeatures(IActiveView activeView, IFeatureLayer featLayer, bool panOnly);
        IEnvelope ExtentOfSelectedFeatures(IFeatureLayer featLayer);
    }
}
