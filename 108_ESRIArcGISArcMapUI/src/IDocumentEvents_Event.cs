// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Maps seven document events onto the COM source interface IDocumentEvents; each add_ and
    /// remove_ pair is an event accessor the runtime routes to IDocumentEvents_EventProvider, which
    /// tracks sinks and, in Finalize, unadvises every remaining one and releases the connection
    /// point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IDocumentEvents), typeof(IDocumentEvents_EventProvider))]
    public interface IDocumentEvents_Event
    {
        void add_ActiveViewChanged(IDocumentEvents_ActiveViewChangedEventHandler A_1);
        void remove_ActiveViewChanged(IDocumentEvents_ActiveViewChangedEventHandler A_1);
        void add_MapsChanged(IDocumentEvents_MapsChangedEventHandler A_1);
        void remove_MapsChanged(IDocumentEvents_MapsChangedEventHandler A_1);
        void add_OnContextMenu(IDocumentEvents_OnContextMenuEventHandler A_1);
        void remove_OnContextMenu(IDocumentEvents_OnContextMenuEventHandler A_1);
        /// <summary>
        /// NewDocument and OpenDocument take separate handler types, so subscribing to one never
        /// delivers the other.
        /// </summary>
        void add_NewDocument(IDocumentEvents_NewDocumentEventHandler A_1);
        void remove_NewDocument(IDocumentEvents_NewDocumentEventHandler A_1);
        void add_OpenDocument(IDocumentEvents_OpenDocumentEventHandler A_1);
        void remove_OpenDocument(IDocumentEvents_OpenDocumentEventHandler A_1);
        /// <summary>
        /// BeforeCloseDocument has its own handler type distinct from CloseDocument, so each needs
        /// its own delegate and subscription.
        /// </summary>
        void add_BeforeCloseDocument(IDocumentEvents_BeforeCloseDocumentEventHandler A_1);
        void remove_BeforeCloseDocument(IDocumentEvents_BeforeCloseDocumentEventHandler A_1);
        void add_CloseDocument(IDocumentEvents_CloseDocumentEventHandler A_1);
        void remove_CloseDocument(IDocumentEvents_CloseDocumentEventHandler A_1);
    }
}
