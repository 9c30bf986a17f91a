// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalystUI
{
    /// <summary>
    /// The CoClass mapping makes new NASnapListCtrl() create NASnapListCtrlClass and hand it back
    /// as this interface.
    /// </summary>
    [ComImport, Guid("8D19FD7E-4D0C-4F2D-82E5-01C692B6CDCA"), CoClass(typeof(NASnapListCtrlClass))]
    public interface NASnapListCtrl : INASnapListCtrl
    {
    }
}
