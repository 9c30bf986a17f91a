// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using System.ComponentModel;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares ControlsMapHyperlinkTool as a COM-imported ICommand with no extra members; the
    /// CoClass attribute directs new ControlsMapHyperlinkTool() to build a
    /// ControlsMapHyperlinkToolClass, the Guid naming the interface.
    /// </summary>
    [ComImport, Guid("D428F334-7826-4573-9DC0-44DF699A2BC5"), CoClass(typeof(ControlsMapHyperlinkToolClass))]
    public interface ControlsMapHyperlinkTool : ICommand
    {
    }
}
