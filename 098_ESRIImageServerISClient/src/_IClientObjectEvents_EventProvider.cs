// Written from its callers.
namespace ESRI.ImageServer.ISClient
{
    /// <summary>
    /// Binds the Reporting event of _IClientObjectEvents_Event to the add_/remove_ methods of the provider and
    /// releases the connection point when the provider goes.
    /// </summary>
    internal sealed partial class _IClientObjectEvents_EventProvider
    {
        event _IClientObjectEvents_ReportingEventHandler _IClientObjectEvents_Event.Reporting
        {
            add { this.add_Reporting(value); }
            remove { this.remove_Reporting(value); }
        }

        /// <summary>
        /// Detaches every sink still advised and releases the connection point.
        /// </summary>
        ~_IClientObjectEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        foreach (object helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(CookieOf(helper));
                        }
                        this.m_aEventSinkHelpers = null;
                    }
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
            return ((_IClientObjectEvents_SinkHelper)helper).m_dwCookie;
        }
    }
}
