// Written from its callers.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event sink advised on the connection point: each call from the server is handed to the
    /// one delegate this helper holds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IReporterEvents_SinkHelper : IReporterEvents
    {
        public int m_dwCookie;
        public IReporterEvents_LogEventHandler m_LogDelegate;

        internal IReporterEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_LogDelegate = null;
        }

        public void Log(string statusXml)
        {
            if (this.m_LogDelegate != null)
            {
                this.m_LogDelegate(statusXml);
            }
        }
    }
}
