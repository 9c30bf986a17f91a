// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// The CoClass attribute makes new OverviewWindowFactory() create an OverviewWindowFactoryClass
    /// instance, and callers reach it only through the IDataWindowFactory members this interface
    /// inherits.
    /// </summary>
    [ComImport, Guid("4D2C820A-F469-4618-B839-96BCF5EA560D"), CoClass(typeof(OverviewWindowFactoryClass))]
    public interface OverviewWindowFactory : IDataWindowFactory
    {
    }
}
