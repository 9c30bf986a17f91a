using System.Collections.Generic;
using  ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The SimplifyResult contains the result of Simplify operation executed asynchronously vis a call to the Simplify method.  
    /// </summary>    
    public sealed class SimplifyResult
    {
        /// <summary>
        /// Gets the Simplify graphics.
        /// </summary>
        /// <value>An IList of Graphic objects representing the simplified geometries.</value>
        public IList<Graphic> Results { get; private set; }

        /// <summary>
        /// Creates an instance of SimplifyResult
        /// </summary>
        public SimplifyResult(IList<Graphic> graphics)
        {            
            // Stored as given, with no copy or null check, so a null list leaves Results null and
            // changes made by the caller show through.
            Results = graphics;
        }
    }
}
