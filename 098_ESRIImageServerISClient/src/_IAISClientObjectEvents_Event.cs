// Written from its callers.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComEventInterface makes the runtime route adding and removing Reporting handlers through
    /// _IAISClientObjectEvents_EventProvider, which holds the connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IAISClientObjectEvents), typeof(_IAISClientObjectEvents_EventProvider))]
    public interface _IAISClientObjectEvents_Event
    {
        event _IAISClientObjectEvents_ReportingEventHandler Reporting;
    }
}
