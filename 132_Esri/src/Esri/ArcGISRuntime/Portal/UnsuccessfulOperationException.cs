using System;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// An exception that indicates an operation was not successful.
    /// </summary>
    public sealed class UnsuccessfulOperationException : Exception
    {
        /// <summary>
        /// Internal, so the exception is raised only from within the library and carries no message
        /// or inner exception.
        /// </summary>
        internal UnsuccessfulOperationException() { }
    }
}
