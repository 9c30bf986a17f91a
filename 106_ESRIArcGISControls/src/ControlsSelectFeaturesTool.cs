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
    /// Lets new ControlsSelectFeaturesTool() create the ControlsSelectFeaturesToolClass COM object
    /// through the CoClass attribute; it declares nothing of its own, so every call uses ICommand
    /// members.
    /// </summary>
    [ComImport, Guid("F774A59E-EC09-49D2-A3B1-2C0A0160E8DD"), CoClass(typeof(ControlsSelectFeaturesToolClass))]
    public interface ControlsSelectFeaturesTool : ICommand
    {
    }
}
