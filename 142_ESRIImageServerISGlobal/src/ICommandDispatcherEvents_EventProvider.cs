// Written from its callers.
namespace ESRI.ImageServer.ISGlobal
{
    /// <summary>
    /// Binds the events of ICommandDispatcherEvents_Event to the add_/remove_ methods of the provider.
    /// </summary>
    internal sealed partial class ICommandDispatcherEvents_EventProvider
    {
        /// <summary>
        /// Each explicit event implementation forwards its handler straight to the matching add_ or
        /// remove_ method.
        /// </summary>
        event ICommandDispatcherEvents_CommandStartedEventHandler ICommandDispatcherEvents_Event.CommandStarted
        {
            // Adding a handler calls add_CommandStarted with the delegate as given.
            add { this.add_CommandStarted(value); }
            remove { this.remove_CommandStarted(value); }
        }

        /// <summary>
        /// The same forwarding pattern is used for CommandProgressing.
        /// </summary>
        event ICommandDispatcherEvents_CommandProgressingEventHandler ICommandDispatcherEvents_Event.CommandProgressing
        {
            add { this.add_CommandProgressing(value); }
            remove { this.remove_CommandProgressing(value); }
        }

        /// <summary>
        /// The same forwarding pattern is used for CommandCompleted.
        /// </summary>
        event ICommandDispatcherEvents_CommandCompletedEventHandler ICommandDispatcherEvents_Event.CommandCompleted
        {
            add { this.add_CommandCompleted(value); }
            remove { this.remove_CommandCompleted(value); }
        }

        /// <summary>
        /// Detaches every sink still advised and releases the connection point.
        /// </summary>
        ~ICommandDispatcherEvents_EventProvider()
        {
            // The monitor on this object is held while the sink list and connection point are torn
            // down.
            System.Threading.Monitor.Enter(this);
            // Any exception is swallowed so the finalizer never throws. If one Unadvise fails, the
            // loop stops and later helpers are not unadvised.
            try
            {
                // Teardown happens only when a connection point was obtained; otherwise there is
                // nothing to release.
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Each helper in the list is detached using the cookie it holds.
                        foreach (object helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(CookieOf(helper));
                        }
                        // The list is cleared only after every Unadvise has run without an
                        // exception.
                        this.m_aEventSinkHelpers = null;
                    }
                    // Releasing decrements the wrapper's reference count, and nulling the field
                    // prevents a second release.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // The monitor is released even when the try block threw.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cookie is read from a list element, so the list is expected to hold only sink
        /// helpers.
        /// </summary>
        private static int CookieOf(object helper)
        {
            // An element of another type throws InvalidCastException, which the finalizer's catch
            // absorbs.
            return ((ICommandDispatcherEvents_SinkHelper)helper).m_dwCookie;
        }
    }
}
