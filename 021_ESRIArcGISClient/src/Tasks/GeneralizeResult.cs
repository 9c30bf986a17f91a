using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The GeneralizeResult contains the result of Generalize operation executed asynchronously vis a call to the Generalize method.  
    /// </summary>    
    public sealed class GeneralizeResult
    {
        /// <summary>
        /// Gets the Generalize graphics.
        /// </summary>
        /// <value>An IList of Graphic objects representing the Generalize output geometries.</value>
        public IList<Graphic> Results { get; private set; }

        /// <summary>
        /// Creates an instance of GeneralizeResult
        /// </summary>
        public GeneralizeResult(IList<Graphic> graphics)
        {
            // Stored as given, with no copy or null check, so a null list leaves Results null and
            // the caller's later edits show through.
            Results = graphics;
        }
    }
}
