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
    /// Declares a COM-imported interface that only inherits ICommand; the CoClass attribute binds
    /// new ControlsDynamicDisplayNavigatorCommand() to construction of
    /// ControlsDynamicDisplayNavigatorCommandClass.
    /// </summary>
    [ComImport, Guid("2ACABCD9-5D5F-4C2D-B0AD-F2912810D8A8"), CoClass(typeof(ControlsDynamicDisplayNavigatorCommandClass))]
    public interface ControlsDynamicDisplayNavigatorCommand : ICommand
    {
    }
}
