// Written from its callers.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComEventInterface links these events to the source dispinterface and to the provider type
    /// that implements them.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(ICommandDispatcherEvents), typeof(ICommandDispatcherEvents_EventProvider))]
    public interface ICommandDispatcherEvents_Event
    {
        /// <summary>
        /// Adding or removing a handler here goes to the provider's explicit implementation below.
        /// </summary>
        event ICommandDispatcherEvents_CommandStartedEventHandler CommandStarted;
        /// <summary>
        /// The progressing event uses the two-argument delegate.
        /// </summary>
        event ICommandDispatcherEvents_CommandProgressingEventHandler CommandProgressing;
        /// <summary>
        /// The completed event receives the command name and the status XML.
        /// </summary>
        event ICommandDispatcherEvents_CommandCompletedEventHandler CommandCompleted;
    }
}
