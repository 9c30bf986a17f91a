// Written from its callers.
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace ESRI.ArcGIS.Catalog
{
    internal sealed partial class IGxFileFilterEvents_EventProvider
    {
        /// <summary>
        /// Run by Dispose (through object.Finalize) or by the collector: unadvises every sink still
        /// connected and releases the connection point, so the next add starts again from Init.
        /// </summary>
        ~IGxFileFilterEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < helperCount; index++)
                    {
                        IGxFileFilterEvents_SinkHelper sinkHelper = (IGxFileFilterEvents_SinkHelper)m_aEventSinkHelpers[index];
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
