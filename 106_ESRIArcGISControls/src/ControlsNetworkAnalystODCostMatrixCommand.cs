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
    /// ComImport interface with an empty body over ICommand; the CoClass attribute lets callers
    /// write new ControlsNetworkAnalystODCostMatrixCommand() to get a
    /// ControlsNetworkAnalystODCostMatrixCommandClass object.
    /// </summary>
    [ComImport, Guid("80870732-5A87-41A2-AF07-C388CD358082"), CoClass(typeof(ControlsNetworkAnalystODCostMatrixCommandClass))]
    public interface ControlsNetworkAnalystODCostMatrixCommand : ICommand
    {
    }
}
