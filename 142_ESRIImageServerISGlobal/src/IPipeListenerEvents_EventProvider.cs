// Written from its callers.
namespace ESRI.ImageServer.ISGlobal
{
    /// <summary>
    /// Binds the events of IPipeListenerEvents_Event to the add_/remove_ methods of the provider.
    /// </summary>
    internal sealed partial class IPipeListenerEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation that forwards each subscribe or unsubscribe delegate to
        /// add_DataReceived or remove_DataReceived.
        /// </summary>
        event IPipeListenerEvents_DataReceivedEventHandler IPipeListenerEvents_Event.DataReceived
        {
            add { this.add_DataReceived(value); }
            remove { this.remove_DataReceived(value); }
        }

        /// <summary>
        /// Detaches every sink still advised and releases the connection point.
        /// </summary>
        ~IPipeListenerEvents_EventProvider()
        {
            // Holds the instance lock for the whole teardown; the finally block releases it even
            // when Unadvise throws.
            System.Threading.Monitor.Enter(this);
            // Exceptions are swallowed because an unhandled exception in a finalizer ends the
            // process.
            try
            {
                // With no connection point there is nothing to detach or release.
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        foreach (object helper in this.m_aEventSinkHelpers)
                        {
                            // Each helper's cookie identifies the sink to detach.
                            this.m_ConnectionPoint.Unadvise(CookieOf(helper));
                        }
                        this.m_aEventSinkHelpers = null;
                    }
                    // Released once, after all sinks are detached; the null that follows makes a
                    // repeat run do nothing.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        private static int CookieOf(object helper)
        {
            // The cast throws unless every list entry is an IPipeListenerEvents_SinkHelper; the
            // finalizer's catch absorbs that.
            return ((IPipeListenerEvents_SinkHelper)helper).m_dwCookie;
        }
    }
}
