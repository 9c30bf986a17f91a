using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The results returned from a Geoprocessing service.
    /// </summary>
    public class GPExecuteResults
    {
        /// <summary>
        /// Gets the output parameters.
        /// </summary>
        /// <value>The output parameters.</value>
        public List<GPParameter> OutParameters { get; private set; }

        /// <summary>
        /// Gets the messages returned from the server.
        /// </summary>
        /// <value>The messages.</value>
        public List<GPMessage> Messages { get; private set; }

        /// <summary>
        /// Stores the two lists it is given, without copying them, so the caller and this object
        /// share the same instances.
        /// </summary>
        internal GPExecuteResults(List<GPParameter> outParameters, List<GPMessage> messages)
        {
            OutParameters = outParameters;
            Messages = messages;
        }
    }
}
