using System.Collections.Generic;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The IntersectResult contains the result of Intersect operation executed asynchronously vis a call to the Intersect method.  
    /// </summary>    
    public sealed class IntersectResult
    {
        /// <summary>
        /// Gets the Intersect graphics.
        /// </summary>
        /// <value>An IList of Graphic objects representing the intersected geometries.</value>
        public IList<Graphic> Results { get; private set; }

        /// <summary>
        /// Creates an instance of IntersectResult
        /// </summary>
        public IntersectResult(IList<Graphic> graphics)
        {            
            // The list is kept as given, with no copy or null check, so a null argument or later
            // edits by the caller appear in Results.
            Results = graphics;
        }
    }
}
