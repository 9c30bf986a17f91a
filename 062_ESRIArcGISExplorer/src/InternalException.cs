using System;

namespace ESRI.ArcGISExplorer
{
    /// <summary>
    /// Thrown when the object model finds itself in a state it should never reach, such as a wrapper
    /// used without its native object.
    /// </summary>
    [Serializable]
    public class InternalException : ExplorerException
    {
        public InternalException()
        {
        }

        public InternalException(string message)
            : base(message)
        {
        }

        public InternalException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
