using System.Collections.Generic;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The AutoCompleteResult contains the result of AutoComplete operation executed asynchronously vis a call to the AutoComplete method.  
    /// </summary>    
    public sealed class AutoCompleteResult
    {
        /// <summary>
        /// Gets the AutoComplete graphics.
        /// </summary>
        /// <value>An IList of Graphic objects representing the AutoComplete polygons.</value>
        public IList<Graphic> Results { get; private set; }
        /// <summary>
        /// Creates an instance of AutoCompleteResult
        /// </summary>
        public AutoCompleteResult(IList<Graphic> graphics)
        {
            // The caller's list is kept, not copied or checked, so a null argument gives null
            // Results and later changes to the list stay visible.
            Results = graphics;
        }
    }
}
