using System;

namespace ESRI.ArcGISExplorer
{
    /// <summary>
    /// Thrown when a layer or table cannot connect to its data, or a connection setting is changed while connected.
    /// </summary>
    [Serializable]
    public class ConnectionException : ExplorerException
    {
        public ConnectionException()
        {
        }

        public ConnectionException(string message)
            : base(message)
        {
        }

        public ConnectionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
