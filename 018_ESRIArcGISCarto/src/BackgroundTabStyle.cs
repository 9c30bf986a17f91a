// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Writing new BackgroundTabStyle() builds the BackgroundTabStyleClass COM object named by the
    /// CoClass attribute, and callers reach it through the members inherited from
    /// IIndexGridTabStyle.
    /// </summary>
    [ComImport, Guid("048FFCB4-87A0-4225-AF79-391DD37FE31B"), CoClass(typeof(BackgroundTabStyleClass))]
    public interface BackgroundTabStyle : IIndexGridTabStyle
    {
    }
}
