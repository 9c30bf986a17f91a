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
    /// Declares a memberless COM interface over ICommand; via ComImport and CoClass, new
    /// ControlsGlobeFlickerCommand() yields a ControlsGlobeFlickerCommandClass instance typed as
    /// this interface.
    /// </summary>
    [ComImport, Guid("ACDE4F8B-37B2-47A4-B6C2-DE89746A4D23"), CoClass(typeof(ControlsGlobeFlickerCommandClass))]
    public interface ControlsGlobeFlickerCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
