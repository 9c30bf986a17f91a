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
    /// Holds one read-only property, reached through the vtable slot that follows the IUnknown
    /// methods.
    /// </summary>
    [Guid("D33011B6-E5F7-4D91-80C4-09899286AFFA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableContextMenuMultiErrorTypeItem
    {
        /// <summary>
        /// The type is written with its namespace because none of this file's using directives
        /// import ESRI.Reviewer.Public.Engine.
        /// </summary>
        ESRI.Reviewer.Public.Engine.IReviewerErrorTypeSet ReviewerErrorTypeSet { get; }
    }
}
