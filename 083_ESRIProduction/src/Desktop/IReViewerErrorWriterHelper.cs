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
    /// <summary>
    /// Exposes only the extended error-writing call, with the same parameter list as
    /// IReViewerDesktopUtilities.WriteErrorHelper_2, so a caller can reach it without the rest of
    /// that utilities interface.
    /// </summary>
    [Guid("4DCCBDE4-D6C5-4D8E-A449-D5EC95A36E3D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReViewerErrorWriterHelper
    {

        /// <summary>
        /// Four bool flags sit next to each other. Because they share a type, a call that swaps two
        /// of them still compiles but passes different settings.
        /// </summary>
        void WriteErrorHelper_2(IRevSession ipRevSession, IRevResultEnum ipRevErrorEnum, bool bShowProgressBar, bool bShowResults,
            bool bShowErrors, bool bCheckForDuplicates, reviewerResultsContext eResultsContext);
    }
}
