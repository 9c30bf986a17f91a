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
    /// Declares an empty COM interface on ESRI.ArcGIS.SystemUI.ICommand, spelled out in full;
    /// CoClass lets new ControlsNetworkAnalystClosestFacilityCommand() construct
    /// ControlsNetworkAnalystClosestFacilityCommandClass through COM interop.
    /// </summary>
    [ComImport, Guid("3A222AA8-C4AF-4EF3-8C38-3FF89BAFA201"), CoClass(typeof(ControlsNetworkAnalystClosestFacilityCommandClass))]
    public interface ControlsNetworkAnalystClosestFacilityCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
