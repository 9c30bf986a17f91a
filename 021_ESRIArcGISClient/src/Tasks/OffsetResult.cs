using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The OffsetResult contains the result of Offset operation executed asynchronously vis a call to the Offset method.  
    /// </summary>    
    public sealed class OffsetResult
    {
        /// <summary>
        /// Gets the Offset graphics.
        /// </summary>
        /// <value>An IList of Graphic objects representing the Offset geometries.</value>
        public IList<Graphic> Results { get; private set; }
    
        /// <summary>
        /// Creates an instance of OffsetResult
        /// </summary>
        public OffsetResult(IList<Graphic> graphics)
        {
            // The caller's list is stored uncopied and unchecked, so a null argument gives null
            // Results and later changes remain visible.
            Results = graphics;
        }
    }
}
