// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Exposes ITimeOffset only; the CoClass attribute makes `new TimeOffset()` create a
    /// TimeOffsetClass object, so callers never name the class.
    /// </summary>
    [ComImport, Guid("87060EF2-F9C8-43E7-9FBD-493A5DA5B49F"), CoClass(typeof(TimeOffsetClass))]
    public interface TimeOffset : ITimeOffset
    {
    }
}
