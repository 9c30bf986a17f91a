// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// The CoClass binding makes new ToolbarPalette() create ToolbarPaletteClass. The inherited
    /// IToolbarPalette has no members, so the reference offers nothing until it is cast.
    /// </summary>
    [ComImport, Guid("580CCE19-993C-4CEF-B710-E540472EED9B"), CoClass(typeof(ToolbarPaletteClass))]
    public interface ToolbarPalette : IToolbarPalette
    {
    }
}
