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
    /// Declares no members, so its vtable is IUnknown alone. Its only use is as an identity: a cast
    /// or QueryInterface for this IID tells whether an object implements it.
    /// </summary>
    [Guid("45D7DA52-CC94-4BB8-A084-2E589AE7F73A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReviewerExtension
    {

    }
}
