// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Hidden from COM. It binds ISceneGraphLayerEvents to ISceneGraphLayerEvents_EventProvider but
    /// exposes no events to subscribe to.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(ISceneGraphLayerEvents), typeof(ISceneGraphLayerEvents_EventProvider))]
    public interface ISceneGraphLayerEvents_Event
    {
    }
}
