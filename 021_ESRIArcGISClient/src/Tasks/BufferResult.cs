using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The BufferResult contains the result of Buffer operation executed asynchronously vis a call to the Buffer method.  
    /// </summary>    
    public sealed class BufferResult
    {
        /// <summary>
        /// Gets the buffer graphics.
        /// </summary>
        /// <value>An IList of Graphic objects representing the buffer polygons.</value>
        public IList<Graphic> Results { get; private set; }
        /// <summary>
        /// Creates an instance of BufferResult
        /// </summary>
        public BufferResult(IList<Graphic> graphics)
        {            
            // The list is stored as given, with no copy or null check, so a null list or later
            // edits by the caller show through Results.
            Results = graphics;
        }
    }
}
