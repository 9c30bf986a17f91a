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
    /// One read-only getter, bound by vtable position because the interface is IUnknown-only.
    /// </summary>
    [Guid("AD79EBD2-0757-49DE-9181-3E3CC098B2D6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableContextMenuSmartChoiceItem
    {
        /// <summary>
        /// Returns a plain int, which crosses COM without conversion; the interface attaches no
        /// range or meaning to the value.
        /// </summary>
        int ReViewerCode { get; }
    }
}
