// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Combines IRealTimeFeed with IRealTimeFeedEvents_Event, so handlers can be attached on the
    /// same reference that new RealTimeFeedSimulator() returns via CoClass.
    /// </summary>
    [ComImport, Guid("F7E649B1-B3D6-4EDF-BD75-C228ED71E6BA"), CoClass(typeof(RealTimeFeedSimulatorClass))]
    public interface RealTimeFeedSimulator : IRealTimeFeed, IRealTimeFeedEvents_Event
    {
    }
}
