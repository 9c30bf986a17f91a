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
    /// Inherits ICommand through a global::-qualified name, so no using directive can redirect the
    /// base; new ControlsInkFindInkCommand() creates a ControlsInkFindInkCommandClass via the
    /// CoClass attribute.
    /// </summary>
    [ComImport, Guid("D10489A2-DD70-43BE-BBEA-237964AA7587"), CoClass(typeof(ControlsInkFindInkCommandClass))]
    public interface ControlsInkFindInkCommand : global::ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
