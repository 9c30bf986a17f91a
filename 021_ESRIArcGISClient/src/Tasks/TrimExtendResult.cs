using System.Collections.Generic;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The TrimExtendResult contains the result of TrimExtend operation executed asynchronously vis a call to the TrimExtend method.  
    /// </summary>    
    public sealed class TrimExtendResult
    {
        /// <summary>
        /// Gets the TrimExtend graphics.
        /// </summary>
        /// <value>An IList of Graphic objects representing the TrimExtended polylines.</value>
        public IList<Graphic> Results { get; private set; }

        /// <summary>
        /// Creates an instance of TrimExtendResult
        /// </summary>
        public TrimExtendResult(IList<Graphic> graphics)
        {            
            // The list reference is kept, not copied, and not null checked, so a null argument or
            // later edits by the caller reach Results.
            Results = graphics;
        }
    }
}
