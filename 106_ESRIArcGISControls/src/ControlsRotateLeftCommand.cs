// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.Versioning;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Pairs the Guid identifier with ICommand's member list and adds nothing else; constructing
    /// the interface with new compiles only because CoClass names ControlsRotateLeftCommandClass as
    /// the type to instantiate.
    /// </summary>
    [ComImport, Guid("A978B9BB-6D2E-4226-9977-EC152EEE2A19"), CoClass(typeof(ControlsRotateLeftCommandClass))]
    public interface ControlsRotateLeftCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
