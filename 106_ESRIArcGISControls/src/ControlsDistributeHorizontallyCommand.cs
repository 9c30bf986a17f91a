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
    /// Declares an empty COM interface deriving from ICommand, and its CoClass attribute makes new
    /// ControlsDistributeHorizontallyCommand() create ControlsDistributeHorizontallyCommandClass.
    /// </summary>
    [ComImport, Guid("F83105E3-CCA7-4620-8D2A-AD5664DC08BD"), CoClass(typeof(ControlsDistributeHorizontallyCommandClass))]
    public interface ControlsDistributeHorizontallyCommand : ICommand
    {
    }
}
