// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Shows the source interface as .NET events: the runtime builds
    /// IRevSelectionSetEvents_EventProvider to connect sinks and pass each call on to the attached
    /// delegates.
    /// </summary>
    [ComEventInterface(typeof(IRevSelectionSetEvents), typeof(IRevSelectionSetEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IRevSelectionSetEvents_Event
    {
        /// <summary>
        /// Adding a handler subscribes it through the event provider, and removing it unsubscribes
        /// it.
        /// </summary>
        event IRevSelectionSetEvents_SelectionChangedEventHandler SelectionChanged;
    }
}
