// Written from its callers.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event sink advised on the connection point: each Reporting call from the server is
    /// handed to the one delegate this helper holds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAISClientObjectEvents_SinkHelper : _IAISClientObjectEvents
    {
        public int m_dwCookie;
        public _IAISClientObjectEvents_ReportingEventHandler m_ReportingDelegate;

        internal _IAISClientObjectEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ReportingDelegate = null;
        }

        public void Reporting(object source, string statusXml)
        {
            if (this.m_ReportingDelegate != null)
            {
                this.m_ReportingDelegate(source, statusXml);
            }
        }
    }
}
