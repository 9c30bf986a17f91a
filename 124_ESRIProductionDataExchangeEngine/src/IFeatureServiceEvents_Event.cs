// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.DataExchange.Engine
{
    /// <summary>
    /// ComEventInterface maps these .NET events onto the IFeatureServiceEvents COM source
    /// interface. Adding or removing a handler goes through IFeatureServiceEvents_EventProvider,
    /// which connects to the COM object.
    /// </summary>
    [ComEventInterface(typeof(IFeatureServiceEvents), typeof(IFeatureServiceEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IFeatureServiceEvents_Event
    {
        event IFeatureServiceEvents_OnFeatureTypeChangedEventHandler OnFeatureTypeChanged;
        event IFeatureServiceEvents_OnSyncStartedEventHandler OnSyncStarted;
        event IFeatureServiceEvents_OnSyncCompleteEventHandler OnSyncComplete;
    }
}
