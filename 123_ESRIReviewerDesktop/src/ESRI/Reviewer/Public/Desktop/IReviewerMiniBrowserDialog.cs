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
    /// IUnknown-only interface whose one method is its first vtable slot after IUnknown.
    /// </summary>
    [Guid("5F54B336-94B7-4CB4-A39A-AAAF60EE9687")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReviewerMiniBrowserDialog
    {
        /// <summary>
        /// Takes the result enumerator and the application reference together, so one call supplies
        /// both.
        /// </summary>
        void InitializeError(IRevResultEnum ipRevErrors, ESRI.ArcGIS.Framework.AppRef ipApp);
    }
}
