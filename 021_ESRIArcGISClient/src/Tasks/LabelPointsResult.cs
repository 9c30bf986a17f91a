using System.Collections.Generic;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Tasks {
    /// <summary>
    /// The LabelPointsResult contains the result of a call to LabelPoints method of GeometryService
    /// </summary>    
    public sealed class LabelPointsResult {
        /// <summary>
        /// Gets the label point graphics.
        /// </summary>
        /// <value>An IList of Graphic objects representing the label points.</value>
        public IList<Graphic> Results { get; private set; }

        /// <summary>
        /// Creates an instance of LabelPointsResult
        /// </summary>
        public LabelPointsResult(IList<Graphic> graphics) {
            // The list is stored as given, with no copy or null check; a null argument leaves
            // Results null and the caller's later edits show through.
            Results = graphics;
        }
    }
}
