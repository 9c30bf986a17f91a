// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// Adds nothing to the memberless ITimeWindow; new TimeWindow() in C# creates a TimeWindowClass
    /// through the CoClass attribute and returns this interface.
    /// </summary>
    [ComImport, Guid("B85A80BE-591F-4BD1-BF5F-E207BBB2DEF7"), CoClass(typeof(TimeWindowClass))]
    public interface TimeWindow : ITimeWindow
    {
    }
}
