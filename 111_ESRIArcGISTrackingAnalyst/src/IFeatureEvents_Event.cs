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
    /// ComVisible(false) keeps this managed event interface out of what COM sees. Handlers for the
    /// three feature events are added and removed from .NET code only.
    /// </summary>
    [ComVisible(false)]
    public interface IFeatureEvents_Event
    {
        event IFeatureEvents_InitShapeEventHandler InitShape;
        event IFeatureEvents_OnSplitEventHandler OnSplit;
        event IFeatureEvents_OnMergeEventHandler OnMerge;
    }
}
