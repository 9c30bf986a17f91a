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
    /// Derives from IPaletteDef rather than ICommand, named through global:: so it cannot bind
    /// elsewhere; new ControlsInkHighlightPalette() constructs ControlsInkHighlightPaletteClass
    /// because of the CoClass attribute.
    /// </summary>
    [ComImport, Guid("32DC88FF-9A52-4B1A-A16B-9178B36206F2"), CoClass(typeof(ControlsInkHighlightPaletteClass))]
    public interface ControlsInkHighlightPalette : global::ESRI.ArcGIS.SystemUI.IPaletteDef
    {
    }
}
