// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares ControlsMapPageUpCommand as a COM interface over ICommand with nothing added;
    /// CoClass makes new ControlsMapPageUpCommand() build a ControlsMapPageUpCommandClass object.
    /// </summary>
    [ComImport, Guid("C72CD54E-D655-4113-B064-DA95F182D625"), CoClass(typeof(ControlsMapPageUpCommandClass))]
    public interface ControlsMapPageUpCommand : ICommand
    {
    }
}
