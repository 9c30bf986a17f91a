using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Printing
{
    /// <summary>
    /// Contains a printout result and any messages from a print operation performed by the print geoprocessing service.
    /// </summary>
    public sealed class PrintResult
    {
        /// <summary>
        /// Created only within this library; the message list and output parameters are stored as
        /// given.
        /// </summary>
        internal PrintResult(Uri uri, List<GPMessage> messages, IEnumerable<GPParameter> customOutputParameters)
        {
            Url = uri;
            Messages = messages;
            OutputParameters = customOutputParameters;
        }

        /// <summary>
        /// Gets the printout image url.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public Uri Url { get; private set; }

        /// <summary>
        /// Gets the custom output parameters from the geoprocessing service.
        /// </summary>
        public IEnumerable<GPParameter> OutputParameters { get; private set; }

        /// <summary>
        /// Gets the List of custom messages from the geoprocessing service.
        /// </summary>
        public List<GPMessage> Messages { get; private set; }
    }
}
