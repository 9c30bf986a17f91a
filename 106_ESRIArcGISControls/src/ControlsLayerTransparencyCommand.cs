// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// The fully qualified SystemUI ICommand is the sole base and nothing is added; the CoClass
    /// attribute lets new ControlsLayerTransparencyCommand() construct a
    /// ControlsLayerTransparencyCommandClass object under COM interop.
    /// </summary>
    [ComImport, Guid("0A64A4B9-47A1-42AA-A579-286E3969E202"), CoClass(typeof(ControlsLayerTransparencyCommandClass))]
    public interface ControlsLayerTransparencyCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
