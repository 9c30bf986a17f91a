// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Pairs IGxSelectionEvents with IGxSelectionEvents_EventProvider but declares no C# event.
    /// Subscription goes through the two explicitly named methods below.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IGxSelectionEvents), typeof(IGxSelectionEvents_EventProvider))]
    public interface IGxSelectionEvents_Event
    {
        /// <summary>
        /// Plain methods named like event accessors. Callers invoke them directly, passing an
        /// IGxSelectionEvents_OnSelectionChangedEventHandler to add or remove.
        /// </summary>
        void add_OnSelectionChanged(IGxSelectionEvents_OnSelectionChangedEventHandler A_1);
        void remove_OnSelectionChanged(IGxSelectionEvents_OnSelectionChangedEventHandler A_1);
    }
}
