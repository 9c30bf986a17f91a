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
    /// IUnknown-based COM interface whose only input is Initialize, which takes the application
    /// reference. Cancelled, CommitString, Notes and Severity are all read-only results.
    /// </summary>
    [Guid("E29886F2-2A56-4379-94C1-51EE81851AA1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevCommitErrorDialog
    {
        bool Cancelled { get; }
        string CommitString { get; }
        void Initialize(AppRef ipApp);
        string Notes { get; }
        int Severity { get; }
    }
}
