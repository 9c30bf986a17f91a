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
    /// Lets new EngineInkEnvironment() create the EngineInkEnvironmentClass COM object through the
    /// CoClass attribute; it adds no members, so callers work through IEngineInkEnvironment.
    /// </summary>
    [ComImport, Guid("C3CEB851-7594-4BFC-97B7-A5284D93B273"), CoClass(typeof(EngineInkEnvironmentClass))]
    public interface EngineInkEnvironment : IEngineInkEnvironment
    {
    }
}
