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
    /// Inherits IToolBarDef and adds no members, so callers get only the toolbar-definition
    /// contract; new ControlsSceneSceneToolbar() builds ControlsSceneSceneToolbarClass through
    /// CoClass.
    /// </summary>
    [ComImport, Guid("7B8DAFD9-76F4-4F4E-BDD7-5A4F5FD1F521"), CoClass(typeof(ControlsSceneSceneToolbarClass))]
    public interface ControlsSceneSceneToolbar : ESRI.ArcGIS.SystemUI.IToolBarDef
    {
    }
}
