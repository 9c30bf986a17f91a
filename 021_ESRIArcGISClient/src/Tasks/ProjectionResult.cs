using System.Collections.Generic;
using ESRI.ArcGIS.Client.Tasks;
namespace ESRI.ArcGIS.Client.Tasks {
    /// <summary>
    /// The ProjectionResult contains the result of Projection operation executed asynchronously vis a call to the ProjectGeometries method.  
    /// </summary>    
    public sealed class ProjectionResult {
        /// <summary>
        /// Gets the Projection graphics.
        /// </summary>
        /// <value>An IList of Graphic objects representing the projected geometries.</value>
        public IList<Graphic> Results { get; private set; }

        /// <summary>
        /// Internal, so only the service can create it; the list reference is stored as given, so
        /// null or later edits pass straight through to Results.
        /// </summary>
        internal ProjectionResult(IList<Graphic> graphics) {
            Results = graphics;
        }
    }
}
