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
    /// Gives ICommand a separate COM identity with no members of its own, and CoClass binds new
    /// ControlsEditingPasteCommand() to ControlsEditingPasteCommandClass construction.
    /// </summary>
    [ComImport, Guid("E97C0DF1-9C59-4392-A570-AAD13843A8F3"), CoClass(typeof(ControlsEditingPasteCommandClass))]
    public interface ControlsEditingPasteCommand : ICommand
    {
    }
}
