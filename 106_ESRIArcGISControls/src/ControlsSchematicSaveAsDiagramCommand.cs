// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Lets new ControlsSchematicSaveAsDiagramCommand() create the
    /// ControlsSchematicSaveAsDiagramCommandClass COM object through the CoClass attribute; it
    /// declares nothing of its own, so every call uses ICommand members.
    /// </summary>
    [ComImport, Guid("B2A51F4F-6915-4717-B62D-0B482A46AE85"), CoClass(typeof(ControlsSchematicSaveAsDiagramCommandClass))]
    public interface ControlsSchematicSaveAsDiagramCommand : ICommand
    {
    }
}
