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
    /// Event-style view of IGraphicsContainerEvents; the runtime forwards calls on these members to
    /// IGraphicsContainerEvents_EventProvider, which holds the connection point and the list of
    /// sink helpers.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IGraphicsContainerEvents), typeof(IGraphicsContainerEvents_EventProvider))]
    public interface IGraphicsContainerEvents_Event
    {
        /// <summary>
        /// There are five add_/remove_ pairs, one for each event; each parameter has that event's
        /// own delegate type, so a handler written for one event cannot be passed to another.
        /// </summary>
        void add_ElementAdded(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementAddedEventHandler A_1);
        void remove_ElementAdded(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementAddedEventHandler A_1);
        void add_ElementsAdded(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementsAddedEventHandler A_1);
        void remove_ElementsAdded(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementsAddedEventHandler A_1);
        void add_ElementDeleted(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementDeletedEventHandler A_1);
        void remove_ElementDeleted(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementDeletedEventHandler A_1);
        void add_AllElementsDeleted(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_AllElementsDeletedEventHandler A_1);
        void remove_AllElementsDeleted(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_AllElementsDeletedEventHandler A_1);
        /// <summary>
        /// Handlers left attached are disconnected together when the provider's Finalize unadvises
        /// every stored cookie and releases the connection point.
        /// </summary>
        void add_ElementUpdated(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementUpdatedEventHandler A_1);
        void remove_ElementUpdated(ESRI.ArcGIS.Carto.IGraphicsContainerEvents_ElementUpdatedEventHandler A_1);
    }
}
