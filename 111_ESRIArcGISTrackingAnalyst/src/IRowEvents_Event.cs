// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// This managed-only view (ComVisible false) exposes five row events. Each event uses its own
    /// delegate type, so a handler must match that type's signature exactly.
    /// </summary>
    [ComVisible(false)]
    public interface IRowEvents_Event
    {
        event IRowEvents_OnChangedEventHandler OnChanged;
        event IRowEvents_OnDeleteEventHandler OnDelete;
        event IRowEvents_OnInitializeEventHandler OnInitialize;
        event IRowEvents_OnNewEventHandler OnNew;
        event IRowEvents_OnValidateEventHandler OnValidate;
    }
}
