// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares ControlsGlobeSelectFeaturesTool as a COM-imported ICommand with no extra members;
    /// CoClass routes new ControlsGlobeSelectFeaturesTool() to constructing
    /// ControlsGlobeSelectFeaturesToolClass under the given interface Guid.
    /// </summary>
    [ComImport, Guid("56240784-9465-4D08-9288-EB1BE4622862"), CoClass(typeof(ControlsGlobeSelectFeaturesToolClass))]
    public interface ControlsGlobeSelectFeaturesTool : ICommand
    {
    }
}
