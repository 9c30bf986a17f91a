using System;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// An exception for a missing metadata translator or stylesheet
    /// </summary>
    public class MissingMetadataException: ApplicationException
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        public MissingMetadataException()
        {
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public MissingMetadataException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public MissingMetadataException(string message, Exception inner) : base(message,inner)
        {
        }
    }
}
