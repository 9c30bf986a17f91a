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
    /// Lets new EngineFeatureInspector() create the EngineFeatureInspectorClass COM object through
    /// the CoClass attribute; it adds no members, so callers work through IEngineObjectInspector.
    /// </summary>
    [ComImport, Guid("2A824247-7CD3-4E87-A1CE-D1C93273FF80"), CoClass(typeof(EngineFeatureInspectorClass))]
    public interface EngineFeatureInspector : IEngineObjectInspector
    {
    }
}
