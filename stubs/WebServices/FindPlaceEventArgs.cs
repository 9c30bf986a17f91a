// Stands in for the route and place finder client library: the answer to a geocode request.
using System;
using System.Collections.Generic;

namespace WebServices
{
    public class FindPlaceEventArgs : EventArgs
    {
        public FindPlaceEventArgs(List<GeocodeResult> results, Exception error, string errorString)
        {
            Results = results ?? new List<GeocodeResult>();
            Error = error;
            ErrorString = errorString;
        }

        public List<GeocodeResult> Results { get; private set; }

        /// <summary>
        /// The failure of the request; null when the service answered.
        /// </summary>
        public Exception Error { get; private set; }

        /// <summary>
        /// The error the service answered with; null when it found places.
        /// </summary>
        public string ErrorString { get; private set; }
    }
}
