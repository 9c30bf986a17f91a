// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Shares its name with System.Diagnostics.Stopwatch, so files importing both namespaces must
    /// qualify it. new Stopwatch() here creates StopwatchClass.
    /// </summary>
    [ComImport, Guid("6147F347-A27F-4C2D-ACB2-7861DF656A63"), CoClass(typeof(StopwatchClass))]
    public interface Stopwatch : IStopwatch
    {
    }
}
