// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using stdole;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using System.Drawing;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.DisplayUI;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Marked ComVisible explicitly, so it is exported to COM regardless of the assembly-wide
    /// default. Like the other interfaces here, it is bound by vtable slot.
    /// </summary>
    [Guid("33249405-25B0-400D-B43E-767B9EEB6B9F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReViewerDesktopUtilities
    {
        string GetFeatureSubtypeString(IFeature ipFeature);
        /// <summary>
        /// Takes the bitmap as an int handle and returns an OLE picture from stdole.
        /// </summary>
        stdole.IPicture BitmapHandleToScaledIPicture(int hBitmap);
        /// <summary>
        /// Receives the application as AppRef; no other member here takes one except
        /// GetFeatureLayer, which receives it per call.
        /// </summary>
        void Initialize(ESRI.ArcGIS.Framework.AppRef ipApp);
        void WriteErrorHelper(ESRI.Production.Engine.IRevSession ipRevSession, ESRI.Production.Engine.IRevResultEnum ipRevErrorEnum);
        ILayer GetFeatureLayer(ESRI.ArcGIS.Framework.AppRef ipApp, string DatasetName, string WorkspaceString);
        /// <summary>
        /// Takes two bool flags and a source workspace alongside the map. The result is an
        /// ArcObjects ISet, not a .NET collection.
        /// </summary>
        ESRI.ArcGIS.esriSystem.ISet Map_GetUniqueDatasets(ESRI.ArcGIS.Carto.IMap ipMap, bool blnVisibleOnly, bool blnRegisteredVersionedOnly, ESRI.ArcGIS.Geodatabase.IWorkspace ipSourceWorkspace);
        ESRI.ArcGIS.esriSystem.ISet Workspace_GetVersionedDatasets(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);
        /// <summary>
        /// COM interfaces cannot overload, so the variant with extra flags and a results context
        /// has its own _2 name and slot. IReViewerErrorWriterHelper declares the same signature.
        /// </summary>
        void WriteErrorHelper_2(ESRI.Production.Engine.IRevSession ipRevSession, ESRI.Production.Engine.IRevResultEnum ipRevErrorEnum, bool bShowProgressBar, bool bShowResults, bool bShowErrors, bool bCheckForDuplicates, ESRI.Production.Engine.reviewerResultsContext eResultsContext);
        IRevTableGUI GetTheReviewerTableDialog();
    }
}
