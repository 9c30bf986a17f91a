using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Histograms of an image service, one per band.
    /// </summary>
    public sealed class HistogramsResult
    {
        internal HistogramsResult(IList<Histogram> histograms, object userToken)
        {
            Histograms = histograms;
            UserToken = userToken;
        }

        /// <summary>Gets the histograms, one per band.</summary>
        public IList<Histogram> Histograms { get; private set; }

        /// <summary>Gets the user token of the request.</summary>
        public object UserToken { get; private set; }

        /// <summary>
        /// One band histogram: the value range, the bin count and the count per bin.
        /// </summary>
        public sealed class Histogram
        {
            public double Min { get; internal set; }
            public double Max { get; internal set; }
            public int Size { get; internal set; }
            public long[] Counts { get; internal set; }
        }
    }
}
