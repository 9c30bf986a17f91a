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
    /// Gives ControlsNewEllipseToolClass an interface that C# can instantiate with new; because it
    /// has no body of its own, every call made through it resolves to an ICommand member.
    /// </summary>
    [ComImport, Guid("CF5A9813-A1B9-4D96-9505-DE1F89B01C76"), CoClass(typeof(ControlsNewEllipseToolClass))]
    public interface ControlsNewEllipseTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
