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
    /// Declares a COM-imported interface that adds no members to ICommand; because of its CoClass
    /// attribute, C# turns new ControlsAlignCenterCommand() into construction of
    /// ControlsAlignCenterCommandClass.
    /// </summary>
    [ComImport, Guid("15D549E9-60EC-41EB-8839-709810210D6E"), CoClass(typeof(ControlsAlignCenterCommandClass))]
    public interface ControlsAlignCenterCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
