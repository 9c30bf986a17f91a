// Written from its callers.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event sink advised on the connection point: each call from the server is handed to the
    /// one delegate this helper holds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPipeListenerEvents_SinkHelper : IPipeListenerEvents
    {
        public int m_dwCookie;
        public IPipeListenerEvents_DataReceivedEventHandler m_DataReceivedDelegate;

        internal IPipeListenerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DataReceivedDelegate = null;
        }

        public void DataReceived(string data)
        {
            if (this.m_DataReceivedDelegate != null)
            {
                this.m_DataReceivedDelegate(data);
            }
        }
    }
}
