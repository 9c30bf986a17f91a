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
    /// Declares a COM-imported interface that inherits IMenuDef with no added members; CoClass
    /// makes new ControlsEditingEditorMenu() create ControlsEditingEditorMenuClass.
    /// </summary>
    [ComImport, Guid("CE819A77-1ABD-4AD5-95D0-7B0ED311B01A"), CoClass(typeof(ControlsEditingEditorMenuClass))]
    public interface ControlsEditingEditorMenu : IMenuDef
    {
    }
}
