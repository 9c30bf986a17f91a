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
    /// Joins IEnvironment and IPDEnvironmentEvents_Event, so the object built by new
    /// PDEnvironment() offers both member sets from one reference without casting.
    /// </summary>
    [ComImport, Guid("F1DD38B9-E921-4856-9EEF-45EE97759177"), CoClass(typeof(PDEnvironmentClass))]
    public interface PDEnvironment : IEnvironment, IPDEnvironmentEvents_Event
    {
    }
}
