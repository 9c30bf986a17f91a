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
    /// Derives from IToolBarDef and adds no members; the CoClass attribute makes new
    /// ControlsInkToolbar() construct a ControlsInkToolbarClass through COM interop.
    /// </summary>
    [ComImport, Guid("07E8AD45-8EE8-4061-BE9C-7402333105E5"), CoClass(typeof(ControlsInkToolbarClass))]
    public interface ControlsInkToolbar : IToolBarDef
    {
    }
}
