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
    /// Has no body of its own, so calls made through it resolve to ICommand members; the CoClass
    /// attribute lets new ControlsSceneSelectFeaturesTool() create a
    /// ControlsSceneSelectFeaturesToolClass object.
    /// </summary>
    [ComImport, Guid("83623A4A-6109-47E7-AAB7-38FD0D39916F"), CoClass(typeof(ControlsSceneSelectFeaturesToolClass))]
    public interface ControlsSceneSelectFeaturesTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
