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
    /// Declares an empty ICommand-derived COM interface whose CoClass attribute turns new
    /// ControlsEditingCutCommand() into construction of ControlsEditingCutCommandClass.
    /// </summary>
    [ComImport, Guid("7E9C9AFA-9E66-48FB-84FA-B69F46197B2E"), CoClass(typeof(ControlsEditingCutCommandClass))]
    public interface ControlsEditingCutCommand : ICommand
    {
    }
}
