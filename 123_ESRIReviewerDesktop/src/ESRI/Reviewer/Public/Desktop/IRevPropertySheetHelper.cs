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
    /// Bound through the vtable only, with the Guid as its IID, so the order of the two members
    /// fixes their slots and must stay as declared.
    /// </summary>
    [Guid("CDD01004-1D4D-4FD3-B886-7655D0EB2DC5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevPropertySheetHelper
    {
        /// <summary>
        /// Subscribe returns an int, and UnSubscribe takes an int back, so a caller has to keep the
        /// returned value for the later call.
        /// </summary>
        int Subscribe(IRevPropertyChangeNotifySink ipSink);
        void UnSubscribe(int iCookie);
    }
}
