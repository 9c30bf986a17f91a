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
    /// Its one method occupies the first slot after IUnknown, so adding members before it would
    /// break existing callers.
    /// </summary>
    [Guid("476A6D97-2872-46F1-BE4C-BB727A1F13A1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReviewerPropertyPageForm
    {
        /// <summary>
        /// Returns a bool, which marshals as a 4-byte Win32 BOOL by default.
        /// </summary>
        bool IsValidConfig();
    }
}
