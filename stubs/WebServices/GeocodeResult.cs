// Stands in for the route and place finder client library: one place a geocode found.
namespace WebServices
{
    public class GeocodeResult
    {
        public class GeocodePoint
        {
            public double X { get; set; }
            public double Y { get; set; }
        }

        public class GeocodeExtent
        {
            public double XMin { get; set; }
            public double YMin { get; set; }
            public double XMax { get; set; }
            public double YMax { get; set; }
        }

        public string Name { get; set; }

        public GeocodePoint Point { get; set; }

        /// <summary>
        /// The well-known ID of the coordinate system of Point and Extent; 0 when the answer named none.
        /// </summary>
        public int CoordinateSystemID { get; set; }

        /// <summary>
        /// The area to show for the place; null when the answer gave none.
        /// </summary>
        public GeocodeExtent Extent { get; set; }
    }
}
