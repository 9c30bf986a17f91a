// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Gives IMenuDef its own COM interface GUID with no extra members; via CoClass, new
    /// ControlsEditingVertexContextMenu() constructs a ControlsEditingVertexContextMenuClass
    /// object.
    /// </summary>
    [ComImport, Guid("E82C1CA5-22D7-47FF-9006-7E3697EECF77"), CoClass(typeof(ControlsEditingVertexContextMenuClass))]
    public interface ControlsEditingVertexContextMenu : IMenuDef
    {
    }
}
