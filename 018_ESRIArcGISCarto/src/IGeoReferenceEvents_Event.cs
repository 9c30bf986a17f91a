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
    /// Managed event view of the IGeoReferenceEvents source interface; the runtime routes each add_
    /// and remove_ call to IGeoReferenceEvents_EventProvider, and ComVisible(false) keeps this view
    /// out of COM.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IGeoReferenceEvents), typeof(IGeoReferenceEvents_EventProvider))]
    public interface IGeoReferenceEvents_Event
    {
        /// <summary>
        /// Each add/remove pair subscribes or unsubscribes one handler; handlers still attached
        /// when the provider is disposed are unadvised by its Finalize.
        /// </summary>
        void add_GeoReferenceModified(ESRI.ArcGIS.Carto.IGeoReferenceEvents_GeoReferenceModifiedEventHandler A_1);
        void remove_GeoReferenceModified(ESRI.ArcGIS.Carto.IGeoReferenceEvents_GeoReferenceModifiedEventHandler A_1);
        void add_GeoReferenceReset(ESRI.ArcGIS.Carto.IGeoReferenceEvents_GeoReferenceResetEventHandler A_1);
        void remove_GeoReferenceReset(ESRI.ArcGIS.Carto.IGeoReferenceEvents_GeoReferenceResetEventHandler A_1);
    }
}
