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
    /// Adds nothing to ICommand beyond a COM identity; because of the CoClass attribute, writing
    /// new ControlsEditingSketchPerpendicularCommand() constructs
    /// ControlsEditingSketchPerpendicularCommandClass and returns it as this type.
    /// </summary>
    [ComImport, Guid("DE88825C-7668-457C-AE29-A85F45427CF0"), CoClass(typeof(ControlsEditingSketchPerpendicularCommandClass))]
    public interface ControlsEditingSketchPerpendicularCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
