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
    /// Lets new EngineFeatureSnap() create the EngineFeatureSnapClass COM object through the
    /// CoClass attribute; it adds no members, so callers work through IEngineFeatureSnapAgent.
    /// </summary>
    [ComImport, Guid("CE481F99-4AB9-4358-8C1A-5821BD7CE5F9"), CoClass(typeof(EngineFeatureSnapClass))]
    public interface EngineFeatureSnap : IEngineFeatureSnapAgent
    {
    }
}
