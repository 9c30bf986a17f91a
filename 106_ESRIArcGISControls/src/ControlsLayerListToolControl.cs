// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Its base is written as ESRI.ArcGIS.SystemUI.ICommand in full, which keeps the SystemUI
    /// interface chosen among the many imported namespaces; CoClass makes new
    /// ControlsLayerListToolControl() create a ControlsLayerListToolControlClass.
    /// </summary>
    [ComImport, Guid("89D3FC30-4961-4E09-9230-B18E0952F91A"), CoClass(typeof(ControlsLayerListToolControlClass))]
    public interface ControlsLayerListToolControl : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
