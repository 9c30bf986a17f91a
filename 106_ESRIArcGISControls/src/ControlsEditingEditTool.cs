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
    /// Adds no members to ICommand; through CoClass, new ControlsEditingEditTool() in C# builds a
    /// ControlsEditingEditToolClass object returned as this interface.
    /// </summary>
    [ComImport, Guid("397C4148-5740-4B5A-A7A6-D0013BF72D9C"), CoClass(typeof(ControlsEditingEditToolClass))]
    public interface ControlsEditingEditTool : ICommand
    {
    }
}
