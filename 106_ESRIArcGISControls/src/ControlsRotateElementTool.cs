// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.Versioning;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares an empty COM interface deriving from ICommand; because of its CoClass attribute,
    /// new ControlsRotateElementTool() builds ControlsRotateElementToolClass, and only ICommand
    /// members can be called through the resulting reference.
    /// </summary>
    [ComImport, Guid("3F71169C-7D79-4B40-86C0-A26C773B6AFF"), CoClass(typeof(ControlsRotateElementToolClass))]
    public interface ControlsRotateElementTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
