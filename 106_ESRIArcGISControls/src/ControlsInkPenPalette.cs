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
    /// COM interface over IPaletteDef, not ICommand, with nothing added; CoClass lets new
    /// ControlsInkPenPalette() create a ControlsInkPenPaletteClass object.
    /// </summary>
    [ComImport, Guid("29A9FBD6-05BC-4DC7-9F28-3A0159E1C4CE"), CoClass(typeof(ControlsInkPenPaletteClass))]
    public interface ControlsInkPenPalette : IPaletteDef
    {
    }
}
