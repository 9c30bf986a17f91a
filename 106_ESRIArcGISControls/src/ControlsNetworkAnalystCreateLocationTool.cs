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
    /// The fully qualified ICommand is its only base and it declares nothing; because of CoClass,
    /// new ControlsNetworkAnalystCreateLocationTool() creates a
    /// ControlsNetworkAnalystCreateLocationToolClass, identified by this Guid.
    /// </summary>
    [ComImport, Guid("45A8DD7B-20A0-4B2E-AFAA-FE5D5135855B"), CoClass(typeof(ControlsNetworkAnalystCreateLocationToolClass))]
    public interface ControlsNetworkAnalystCreateLocationTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
