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
    /// Has no members; ComVisible(true) exposes it to COM even where the assembly default hides
    /// types, and the GUID fixes the interface ID that clients query for.
    /// </summary>
    [Guid("0000CAB9-F893-4676-B40D-293F8C63A36C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISelectNamedFeatures
    {
    }
}
