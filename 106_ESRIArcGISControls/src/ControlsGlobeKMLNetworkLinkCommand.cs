// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Adds no members to ICommand; because the interface is ComImport with a CoClass attribute, C#
    /// compiles new ControlsGlobeKMLNetworkLinkCommand() into construction of a
    /// ControlsGlobeKMLNetworkLinkCommandClass object returned as this interface.
    /// </summary>
    [ComImport, Guid("CD9ABFF3-A383-4455-A8CA-7DB41965E865"), CoClass(typeof(ControlsGlobeKMLNetworkLinkCommandClass))]
    public interface ControlsGlobeKMLNetworkLinkCommand : ICommand
    {
    }
}
