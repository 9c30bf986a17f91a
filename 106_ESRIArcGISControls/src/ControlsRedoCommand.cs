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
    /// Extends ICommand with no added members; new ControlsRedoCommand() creates a
    /// ControlsRedoCommandClass instance through CoClass, and casting a COM object to this type
    /// requests the Guid's interface identifier.
    /// </summary>
    [ComImport, Guid("D1F1E62C-34E2-49CB-BC40-EC4E875E2237"), CoClass(typeof(ControlsRedoCommandClass))]
    public interface ControlsRedoCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
