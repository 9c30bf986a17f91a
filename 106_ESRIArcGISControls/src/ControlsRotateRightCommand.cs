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
    /// Lets code write new ControlsRotateRightCommand() to obtain a ControlsRotateRightCommandClass
    /// object through CoClass; the interface has no body, so ICommand alone defines what can be
    /// called.
    /// </summary>
    [ComImport, Guid("DBBA8FDE-93AE-4550-B294-ABD2A42F24E4"), CoClass(typeof(ControlsRotateRightCommandClass))]
    public interface ControlsRotateRightCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
