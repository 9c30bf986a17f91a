// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// Exposes the six IE2ViewEvents callbacks as .NET events. The runtime routes each add and
    /// remove through IE2ViewEvents_EventProvider, whose Finalize releases the connection point
    /// under a lock. Only OnLayerAdded carries an argument, the added IE2LayerDescription.
    /// </summary>
    [ComEventInterface(typeof(IE2ViewEvents), typeof(IE2ViewEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IE2ViewEvents_Event
    {
        event IE2ViewEvents_OnLayerAddedEventHandler OnLayerAdded;
        event IE2ViewEvents_OnLayerDeletedEventHandler OnLayerDeleted;
        event IE2ViewEvents_OnLayerReorderedEventHandler OnLayerReordered;
        event IE2ViewEvents_OnSelectionChangedEventHandler OnSelectionChanged;
        event IE2ViewEvents_OnStartDrawEventHandler OnStartDraw;
        event IE2ViewEvents_OnFinishDrawEventHandler OnFinishDraw;
    }
}
