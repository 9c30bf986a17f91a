/*
 * Holds one Y latitude and X longitude pair, both NaN until assigned.
 */
namespace ESRI.Reviewer.Desktop
{
    public class InputCoordinates
    {
        public double YLat = double.NaN;
        public double XLong = double.NaN;

        public InputCoordinates()
        {
        }
    }
}
