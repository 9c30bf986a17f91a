// Written from its callers.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComEventInterface links this managed Log event to the IReporterEvents dispinterface and its
    /// provider.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IReporterEvents), typeof(IReporterEvents_EventProvider))]
    public interface IReporterEvents_Event
    {
        /// <summary>
        /// ReporterClass exposes this event to .NET subscribers.
        /// </summary>
        event IReporterEvents_LogEventHandler Log;
    }
}
