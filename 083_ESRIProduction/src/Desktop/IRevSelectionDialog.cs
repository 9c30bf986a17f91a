// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.CATIDs;
using Infragistics.Win.Misc;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [Guid("EB501CF3-9C62-45B0-ADD3-A6933929A8AC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevSelectionDialog
    {
        bool FullDBMode { get; }
        IRevResourceFilterSet FilterSet { get; }
        reviewerFeaturesSelection UserSelection { get; }
        reviewerResourceType ResourceType { get; }
        IEnvelope CurrentExtent { get; }
        /// <summary>
        /// Takes the resource collection to choose from. Choices come back only through the
        /// get-only members above and WasCanceled.
        /// </summary>
        void Initialize(IRevResourceCollection ipResources);
        bool WasCanceled { get; }
        /// <summary>
        /// Takes the parent window as an int handle and returns nothing, so the outcome is read
        /// from WasCanceled and the other getters.
        /// </summary>
        void DoModal(int hWndParent);
    }
}
