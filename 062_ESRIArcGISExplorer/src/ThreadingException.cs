using System;

namespace ESRI.ArcGISExplorer
{
    /// <summary>
    /// Thrown when an object is used on another thread than the one that made it, or outside a single-threaded apartment.
    /// </summary>
    [Serializable]
    public class ThreadingException : ExplorerException
    {
        public ThreadingException()
        {
        }

        public ThreadingException(string message)
            : base(message)
        {
        }

        public ThreadingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
