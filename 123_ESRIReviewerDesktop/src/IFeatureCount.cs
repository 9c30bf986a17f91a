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
    /// Carries no members and gives only an identity: a COM-visible class that implements it
    /// answers QueryInterface for this GUID, and its IUnknown base leaves out IDispatch late
    /// binding.
    /// </summary>
    [Guid("BD197DA7-4CF2-45B0-A931-B5D5FC4C38D3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IFeatureCount
    {
    }
}
