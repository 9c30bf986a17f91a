using System;

namespace ESRI.ArcGISExplorer
{
    /// <summary>
    /// Thrown when data that is read is not in the form expected.
    /// </summary>
    public class InvalidDataException : ExplorerException
    {
        public InvalidDataException()
        {
        }

        public InvalidDataException(string message) : base(message)
        {
        }

        public InvalidDataException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
