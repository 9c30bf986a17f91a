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
    /// IUnknown-based COM interface, so its vtable follows declaration order. Reordering these
    /// members would break callers that are already compiled against it.
    /// </summary>
    [Guid("50109AF0-B228-4450-B7C7-9E8BB3332C97")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IChooseWriteLocationDialog
    {
        void Initialize(AppRef ipApp);
        bool IsWriteToTable { get; }
        /// <summary>
        /// NumberOfErrors is write-only: implementers receive the count, but callers cannot read it
        /// back.
        /// </summary>
        int NumberOfErrors { set; }
    }
}
