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
    /// Marks an empty ComImport interface whose Guid is the identifier COM is asked for when an
    /// object is cast to it; instances come from ControlsNetworkAnalystServiceAreaCommandClass
    /// through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("D2764948-78C3-497E-8C2D-01879C69B06B"), CoClass(typeof(ControlsNetworkAnalystServiceAreaCommandClass))]
    public interface ControlsNetworkAnalystServiceAreaCommand : ICommand
    {
    }
}
