using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Tasks {
    /// <summary>
    /// The AreasAndLengthsResult contains the result of a call to Areas And Lengths method of GeometryService
    /// </summary>    
    public sealed class AreasAndLengthsResult {
        
         /// <summary>
        /// Gets the result of the AreasAndLengths Operation.
        /// </summary>
        public AreasAndLengths  Results { get; private set; }

        /// <summary>
        /// Only code inside this assembly can build the result, so callers receive it from the
        /// geometry service and cannot make their own with different contents.
        /// </summary>
        internal AreasAndLengthsResult(AreasAndLengths areasAndLengths) {
            // The reference is kept as given, with no copy or null check, so later changes to that
            // object show through Results.
            Results = areasAndLengths;
        }
    }
}
