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
    /// ComImport interface with the fully global::-qualified ICommand as its only base; CoClass
    /// maps new ControlsInkGenericDrawTool() to a ControlsInkGenericDrawToolClass instance, and no
    /// members are added.
    /// </summary>
    [ComImport, Guid("E756A894-5973-4BC7-86D9-93312D648CAD"), CoClass(typeof(ControlsInkGenericDrawToolClass))]
    public interface ControlsInkGenericDrawTool : global::ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
