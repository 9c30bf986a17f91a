using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The CutResult contains the result of Cut operation executed asynchronously vis a call to the Cut method.  
    /// </summary>    
    public sealed class CutResult
    {
        /// <summary>
        /// Gets the cut graphics.
        /// </summary>
        /// <value>An IList of Graphic objects representing the cuts created.</value>
        public IList<Graphic> Results { get; private set; }
    
        /// <summary>
        /// Gets the index of each pair of graphics that were cut.
        /// </summary>
        /// <value>An IList of indices for each combined pair of graphics.</value>
        public int[] CutIndexes;

        /// <summary>
        /// Both arguments are stored as given, without a null or length check, so nothing here
        /// makes CutIndexes line up with Results one entry per graphic.
        /// </summary>
        internal CutResult(IList<Graphic> graphics, int[] cutIndexes) 
        {
            Results = graphics;
            // CutIndexes is a public field, not a property, so any caller can replace or edit the
            // array after construction.
            CutIndexes = cutIndexes; 
        }
    }
}
