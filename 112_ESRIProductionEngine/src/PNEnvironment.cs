// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Combines IPNEnvironment with IPNEvents_Event, so one object from new PNEnvironment()
    /// provides both member sets through a single reference.
    /// </summary>
    [ComImport, Guid("1A863F22-9080-4954-AA2A-47BBC2BAA823"), CoClass(typeof(PNEnvironmentClass))]
    public interface PNEnvironment : IPNEnvironment, IPNEvents_Event
    {
    }
}
