// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using System.ComponentModel;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Inherits ICommand and adds nothing; CoClass maps new ControlsMapFlickerCommand() onto
    /// creating a ControlsMapFlickerCommandClass, while ComImport together with the Guid declares
    /// the interface as a COM type.
    /// </summary>
    [ComImport, Guid("F497570D-E41F-4528-99AA-BE18DB77BDFB"), CoClass(typeof(ControlsMapFlickerCommandClass))]
    public interface ControlsMapFlickerCommand : ICommand
    {
    }
}
