using System;

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// UnsupportedSpatialReferenceException indicates that a SpatialReference is not
    /// supported by JS ADF.  The spatial reference may be a user-defined custom SpatialReference
    /// or an unsupported spatial reference.  Additional information may be found in the 
    /// exception Message property, and the Exception trace.
    /// </summary>
    public class UnsupportedSpatialReferenceException : Exception
    {
        /// <summary>
        /// the constructor for the UnsupportedSpatialReferenceExceptions
        /// </summary>
        /// <param name="message">the mssage to attach to the exception</param>
        public UnsupportedSpatialReferenceException(string message) : base(message) { }
    }
}
