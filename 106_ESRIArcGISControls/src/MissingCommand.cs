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
    /// new MissingCommand() creates MissingCommandClass through the CoClass attribute. It returns
    /// the object typed by this interface, which adds nothing to ICommand.
    /// </summary>
    [ComImport, Guid("C3887213-567E-4979-A114-6EEA42F7A29F"), CoClass(typeof(MissingCommandClass))]
    public interface MissingCommand : ICommand
    {
    }
}
