using System;

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// Specifies an exception that has occured because another
    /// service must be wrapped with the exception being thrown
    /// </summary>
    [Serializable()]
    public class SupportingServiceRequiredException : System.Exception
    {
        /// <overloads>
        /// Initializes a new instance of the
        /// ESRI.ArcGIS.ADF.Web.SupportingServiceRequiredException class.
        /// 
        /// The exception overloaded constructors.
        /// </overloads>
        public SupportingServiceRequiredException()
        {
        }

        /// <summary>
        /// Constructs a new instance of ESRI.ArcGIS.ADF.Web.SupportingServiceRequiredException
        /// with the specified error message. 
        /// </summary>
        public SupportingServiceRequiredException(string message) : base(message)
        {
        }
    }
}
