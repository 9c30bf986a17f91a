using System;

namespace ESRI.ArcGISExplorer
{
    /// <summary>
    /// Thrown when data cannot be used because of its coordinate system, for example one that is
    /// unknown or cannot be projected to the map's.
    /// </summary>
    public class CoordinateSystemException : ExplorerException
    {
        public CoordinateSystemException()
        {
        }

        public CoordinateSystemException(string message) : base(message)
        {
        }

        public CoordinateSystemException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
