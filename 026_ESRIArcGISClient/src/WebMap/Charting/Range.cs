/*
 * Holds a mutable min/max pair and maps values linearly onto that span.
 */
namespace ESRI.ArcGIS.Client.WebMap.Charting
{
    internal class Range
    {
        public Range(double min, double max)
        {
            Min = min;
            Max = max;
        }

        public double Min { get; set; }

        public double Max { get; set; }

        public double Fraction(double val)
        {
            // E.g. Min 10, Max 20 maps 15 to 0.5; equal bounds return 0 rather than dividing by
            // zero.
            return Max != Min ? (val - Min) / (Max - Min) : 0;
        }
    }
}
