// Written from its callers.
namespace ESRI.Reviewer.Public.Engine
{
    internal sealed partial class _IRevTableEvents2_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still connected and releases the connection point,
        /// so the next add starts again from Init.
        /// </summary>
        void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < helperCount; index++)
                    {
                        _IRevTableEvents2_SinkHelper sinkHelper = (_IRevTableEvents2_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
