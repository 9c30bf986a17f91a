// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// An empty COM-imported interface over ILocator; new GenericLocatorStyle() is redirected by
    /// the CoClass attribute to create a GenericLocatorStyleClass instance.
    /// </summary>
    [ComImport, Guid("028C6029-4622-4D55-BB2F-E03E2E406CDE"), CoClass(typeof(GenericLocatorStyleClass))]
    public interface GenericLocatorStyle : ILocator
    {
    }
}
