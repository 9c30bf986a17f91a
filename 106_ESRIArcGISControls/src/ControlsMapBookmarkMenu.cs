// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Derives from the fully qualified IMenuDef rather than ICommand, adding no members; new
    /// ControlsMapBookmarkMenu() creates a ControlsMapBookmarkMenuClass because the CoClass
    /// attribute names that class.
    /// </summary>
    [ComImport, Guid("4418740B-82F8-4255-90D4-F1F825BFBD83"), CoClass(typeof(ControlsMapBookmarkMenuClass))]
    public interface ControlsMapBookmarkMenu : ESRI.ArcGIS.SystemUI.IMenuDef
    {
    }
}
