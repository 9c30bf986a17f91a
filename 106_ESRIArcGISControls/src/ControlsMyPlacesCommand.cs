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
    /// ComImport interface on the explicitly qualified SystemUI ICommand with an empty body; new
    /// ControlsMyPlacesCommand() builds a ControlsMyPlacesCommandClass because the CoClass
    /// attribute names it.
    /// </summary>
    [ComImport, Guid("B29391B8-200F-4F48-97C6-32697CDE374E"), CoClass(typeof(ControlsMyPlacesCommandClass))]
    public interface ControlsMyPlacesCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
