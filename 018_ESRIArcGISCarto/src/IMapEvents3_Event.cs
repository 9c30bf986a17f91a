// Written from its callers.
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
    /// ComEventInterface binds this interface to the IMapEvents3 source interface and to
    /// IMapEvents3_EventProvider, which carries out the add and remove calls below.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IMapEvents3), typeof(IMapEvents3_EventProvider))]
    public interface IMapEvents3_Event
    {
        /// <summary>
        /// BeginBuildCache and EndBuildCache each have their own add/remove pair and their own
        /// delegate type.
        /// </summary>
        void add_BeginBuildCache(IMapEvents3_BeginBuildCacheEventHandler A_1);
        void remove_BeginBuildCache(IMapEvents3_BeginBuildCacheEventHandler A_1);
        void add_EndBuildCache(IMapEvents3_EndBuildCacheEventHandler A_1);
        void remove_EndBuildCache(IMapEvents3_EndBuildCacheEventHandler A_1);
    }
}
