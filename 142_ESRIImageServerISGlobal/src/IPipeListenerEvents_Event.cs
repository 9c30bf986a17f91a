// Written from its callers.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComEventInterface ties this managed event interface to the IPipeListenerEvents dispinterface
    /// and its provider.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IPipeListenerEvents), typeof(IPipeListenerEvents_EventProvider))]
    public interface IPipeListenerEvents_Event
    {
        /// <summary>
        /// Adding a handler reaches the provider's add_DataReceived.
        /// </summary>
        event IPipeListenerEvents_DataReceivedEventHandler DataReceived;
    }
}
