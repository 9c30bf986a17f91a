using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The DifferenceResult contains the result of Difference operation executed asynchronously vis a call to the Difference method.  
    /// </summary>    
    public sealed class DifferenceResult
    {
        /// <summary>
        /// Gets the Difference graphics.
        /// </summary>
        /// <value>An IList of Graphic objects.</value>
        public IList<Graphic> Results { get; private set; }
        
        /// <summary>
        /// Creates an instance of DifferenceResult
        /// </summary>
        public DifferenceResult(IList<Graphic> graphics)
        {            
            // The caller's list reference is kept, not copied or checked, so null passes through
            // and changes to that list appear in Results.
            Results = graphics;
        }
    }
}
