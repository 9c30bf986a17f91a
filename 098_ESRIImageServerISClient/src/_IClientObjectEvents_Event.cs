// Written from its callers.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Subscribing to Reporting makes the runtime call _IClientObjectEvents_EventProvider, which
    /// ComEventInterface names together with the source interface _IClientObjectEvents.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IClientObjectEvents), typeof(_IClientObjectEvents_EventProvider))]
    public interface _IClientObjectEvents_Event
    {
        event _IClientObjectEvents_ReportingEventHandler Reporting;
    }
}
