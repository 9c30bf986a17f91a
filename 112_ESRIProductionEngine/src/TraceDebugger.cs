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
    /// Through the CoClass attribute, new TraceDebugger() creates TraceDebuggerClass, and the empty
    /// body leaves every member to ITraceDebugger.
    /// </summary>
    [ComImport, Guid("765DB279-316F-4465-A644-E7AA6D8A3198"), CoClass(typeof(TraceDebuggerClass))]
    public interface TraceDebugger : ITraceDebugger
    {
    }
}
