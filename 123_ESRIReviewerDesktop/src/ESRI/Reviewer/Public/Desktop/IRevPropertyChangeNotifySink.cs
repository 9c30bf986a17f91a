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
    /// Has no members, so implementing it only marks a class under this GUID. Changing the GUID
    /// breaks any lookup made through it.
    /// </summary>
    [Guid("E0F5C85E-7D59-4C18-92FC-796B0592957B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevPropertyChangeNotifySink
    {
    }
}
