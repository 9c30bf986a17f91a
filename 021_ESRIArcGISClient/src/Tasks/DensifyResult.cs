using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The DensifyResult contains the result of Densify operation executed asynchronously vis a call to the Densify method.  
    /// </summary>    
    public sealed class DensifyResult
    {
        /// <summary>
        /// Gets the Densify graphics.
        /// </summary>
        /// <value>An IList of Graphic objects representing the Densify output geometries.</value>
        public IList<Graphic> Results { get; private set; }

        /// <summary>
        /// Creates an instance of DensifyResult
        /// </summary>
        public DensifyResult(IList<Graphic> graphics)
        {
            // The list is stored as given, with no copy or null check, so a null argument or later
            // edits to the list show through Results.
            Results = graphics;
        }
    }
}
