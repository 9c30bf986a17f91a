using System;
using System.ServiceModel.Web;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Represents a validation exception.
    /// </summary>
    public class ValidationException : Exception
    {
        /// <summary>
        /// Internal constructor: only this assembly raises the exception, with the description as
        /// its message.
        /// </summary>
        internal ValidationException(string description)
            : base(description)
        {
        }
    }
}
