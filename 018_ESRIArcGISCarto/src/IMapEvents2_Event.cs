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
    /// ComEventInterface links this managed event interface to the IMapEvents2 source interface and
    /// to IMapEvents2_EventProvider. The runtime uses that provider to carry out these add and
    /// remove calls.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IMapEvents2), typeof(IMapEvents2_EventProvider))]
    public interface IMapEvents2_Event
    {
        /// <summary>
        /// Each add method has a matching remove method that takes the same delegate type.
        /// </summary>
        void add_TableChanged(IMapEvents2_TableChangedEventHandler A_1);
        void remove_TableChanged(IMapEvents2_TableChangedEventHandler A_1);
        void add_ActiveGraphicsLayerChanged(IMapEvents2_ActiveGraphicsLayerChangedEventHandler A_1);
        void remove_ActiveGraphicsLayerChanged(IMapEvents2_ActiveGraphicsLayerChangedEventHandler A_1);
    }
}
