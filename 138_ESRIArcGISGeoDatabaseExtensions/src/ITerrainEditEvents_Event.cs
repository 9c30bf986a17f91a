// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Managed event view of ITerrainEditEvents: the runtime sends event add and remove calls on
    /// this interface to ITerrainEditEvents_EventProvider, which manages the connection.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(ITerrainEditEvents), typeof(ITerrainEditEvents_EventProvider))]
    public interface ITerrainEditEvents_Event
    {
    }
}
