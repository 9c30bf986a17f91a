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
    /// Lets new ControlsSchematicSaveDiagramCommand() create the
    /// ControlsSchematicSaveDiagramCommandClass COM object through the CoClass attribute; it
    /// declares nothing of its own, so every call uses ICommand members.
    /// </summary>
    [ComImport, Guid("5CE755D3-20AC-41AC-BAE4-5A1A0E21AB17"), CoClass(typeof(ControlsSchematicSaveDiagramCommandClass))]
    public interface ControlsSchematicSaveDiagramCommand : ICommand
    {
    }
}
