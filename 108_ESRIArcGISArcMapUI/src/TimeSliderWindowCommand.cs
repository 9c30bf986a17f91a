// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// The CoClass attribute makes new TimeSliderWindowCommand() create a
    /// TimeSliderWindowCommandClass instance, and callers reach it only through the ICommand
    /// members this interface inherits.
    /// </summary>
    [ComImport, Guid("0DD09395-8C4F-4668-9FA9-E9F1E2FCE57D"), CoClass(typeof(TimeSliderWindowCommandClass))]
    public interface TimeSliderWindowCommand : ICommand
    {
    }
}
