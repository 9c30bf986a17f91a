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
    /// Gives ICommand a separate COM interface identity with no new members; because of CoClass,
    /// new ControlsBringToFrontCommand() creates a ControlsBringToFrontCommandClass instance.
    /// </summary>
    [ComImport, Guid("A7F3CFDE-808F-4FE9-A1B0-5D36047E1CB2"), CoClass(typeof(ControlsBringToFrontCommandClass))]
    public interface ControlsBringToFrontCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
