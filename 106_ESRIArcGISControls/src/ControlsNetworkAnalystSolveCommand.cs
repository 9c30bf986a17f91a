// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Binds the identifier in Guid to ICommand's members without adding any; because of CoClass,
    /// new ControlsNetworkAnalystSolveCommand() compiles to creating
    /// ControlsNetworkAnalystSolveCommandClass, and the result is typed as this interface.
    /// </summary>
    [ComImport, Guid("D96505DD-3BCB-43D2-BB31-5BC46DCEBA1C"), CoClass(typeof(ControlsNetworkAnalystSolveCommandClass))]
    public interface ControlsNetworkAnalystSolveCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
