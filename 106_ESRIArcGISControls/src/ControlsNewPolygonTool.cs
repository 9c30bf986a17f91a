// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares an empty COM interface that inherits ICommand; changing its Guid would change the
    /// identifier requested from COM objects on a cast, while CoClass ties construction to
    /// ControlsNewPolygonToolClass.
    /// </summary>
    [ComImport, Guid("675E3CA1-E6A0-40E7-82BE-56FBA4136FBC"), CoClass(typeof(ControlsNewPolygonToolClass))]
    public interface ControlsNewPolygonTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
