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
    /// Adds no members to ICommand; with ComImport and CoClass, new ControlsEditingStartCommand()
    /// compiles to creating a ControlsEditingStartCommandClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("E5D53A2A-53D1-44E6-9BAC-DA9BC70E8419"), CoClass(typeof(ControlsEditingStartCommandClass))]
    public interface ControlsEditingStartCommand : ICommand
    {
    }
}
