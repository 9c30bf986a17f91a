// Stand-in for the mobile GIS SDK: InvalidSpatialReferenceException (ESRI.ArcGIS.Mobile.Exceptions).
using System;

namespace ESRI.ArcGIS.Mobile.Exceptions
{
    /// <summary>
    /// A cache or map whose spatial reference does not match the map's.
    /// </summary>
    public class InvalidSpatialReferenceException : Exception
    {
        public InvalidSpatialReferenceException(string message)
            : base(message)
        {
        }
    }
}
