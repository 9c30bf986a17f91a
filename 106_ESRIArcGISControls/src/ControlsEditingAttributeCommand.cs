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
    /// Gives ICommand its own COM interface GUID with no extra members, and CoClass makes new
    /// ControlsEditingAttributeCommand() create a ControlsEditingAttributeCommandClass object.
    /// </summary>
    [ComImport, Guid("481AF232-39D8-4A9B-92BC-3DFDBA65E1C6"), CoClass(typeof(ControlsEditingAttributeCommandClass))]
    public interface ControlsEditingAttributeCommand : ICommand
    {
    }
}
