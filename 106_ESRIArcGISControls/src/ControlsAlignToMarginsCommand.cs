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
    /// Declares a COM-imported interface deriving from ICommand with no added members; the CoClass
    /// attribute makes new ControlsAlignToMarginsCommand() instantiate
    /// ControlsAlignToMarginsCommandClass behind the interface.
    /// </summary>
    [ComImport, Guid("9E5D9D62-3731-4EF2-83E6-B7BC05717338"), CoClass(typeof(ControlsAlignToMarginsCommandClass))]
    public interface ControlsAlignToMarginsCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
