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
    /// Coclass interface: new ControlsAlignBottomCommand() creates a
    /// ControlsAlignBottomCommandClass instance, which callers use through ICommand.
    /// </summary>
    [ComImport, Guid("265581C5-B49C-41AB-8F41-BCF9E6F42FEF"), CoClass(typeof(ControlsAlignBottomCommandClass))]
    public interface ControlsAlignBottomCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
