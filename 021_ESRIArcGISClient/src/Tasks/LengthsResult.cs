using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Provides a strongly typed result for a GeometryService DoLengths or DoLengths3D call.
    /// </summary>    
    public sealed class LengthsResult
    {
        /// <summary>
        /// Internal, so only the service call path builds this; the list is kept as given, not
        /// copied, so changes to it show through Results.
        /// </summary>
        internal LengthsResult(List<double> lengthResults)
        {
            // No null check or copy here, so a null list leaves Results null and edits by the
            // creator remain visible to readers.
            Results = lengthResults;
        }

        /// <summary>
        /// Gets the resulting list of doubles from the DoLengths or DoLengths3D operation.
        /// </summary>
        public List<double> Results { get; private set; }
    }
}
