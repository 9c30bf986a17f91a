using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>Class containing the result of a histogram for a given dynamic layer.</summary>
    public sealed class Histogram
    {
        /// <summary>
        /// The counts are copied into a list, so the source sequence is enumerated exactly once.
        /// </summary>
        internal Histogram(int size, double min, double max, IEnumerable<int> counts)
        {
            this.Size = size;
            this.Min = min;
            this.Max = max;
            // Counts is never null; an absent "counts" array gives an empty list.
            this.Counts = new ReadOnlyCollection<int>(counts.ToList());
        }

        /// <summary>
        /// Gets the number of bins.
        /// </summary>
        public int Size { get; private set; }

        /// <summary>
        /// Gets the minimum pixel value for the histogram.
        /// </summary>
        public double Min { get; private set; }

        /// <summary>
        /// Gets the maximum pixel value for the histogram.
        /// </summary>
        public double Max { get; private set; }

        /// <summary>
        /// Gets a collection corresponding to the number of pixels at each bin.
        /// </summary>
        public IReadOnlyList<int> Counts { get; private set; }
    }
}
