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

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// An IUnknown-based, COM-visible interface with an empty body; its type and GUID identify
    /// implementers, while every call an implementer offers must come through other interfaces.
    /// </summary>
    [Guid("83336DE8-3973-4667-9087-22B53552377D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReviewerStartSessionDialog
    {
    }
}
