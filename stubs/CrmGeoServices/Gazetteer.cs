// Stands in for the world geocoding data behind the portal's geocode and generate operations: a
// small table of places, matched by name or postal code against the words of the request.
namespace CrmGeoServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class Gazetteer
    {
        public class Place
        {
            public string Name { get; set; }
            public string PostalCode { get; set; }
            public string Country { get; set; }
            public double X { get; set; }
            public double Y { get; set; }
        }

        private static readonly Place[] Places =
        {
            new Place { Name = "Redlands", PostalCode = "92373", Country = "US", X = -117.1825, Y = 34.0556 },
            new Place { Name = "Berlin", PostalCode = "10117", Country = "DE", X = 13.3889, Y = 52.5170 },
            new Place { Name = "London", PostalCode = "EC1A", Country = "GB", X = -0.1276, Y = 51.5072 },
            new Place { Name = "Paris", PostalCode = "75001", Country = "FR", X = 2.3522, Y = 48.8566 },
            new Place { Name = "Sydney", PostalCode = "2000", Country = "AU", X = 151.2093, Y = -33.8688 },
        };

        /// <summary>
        /// The first place whose name or postal code is one of the words of the text, or null.
        /// </summary>
        public static Place Find(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            var words = text.Split(new[] { ',', ' ', ';', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            return words
                .Select(w => Places.FirstOrDefault(p =>
                    string.Equals(p.Name, w, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(p.PostalCode, w, StringComparison.OrdinalIgnoreCase)))
                .FirstOrDefault(p => p != null);
        }
    
        /// <summary>
        /// Name of the place nearest to the point (x = longitude, y = latitude) if it lies within
        /// the given distance, else null.
        /// </summary>
        public static string Nearest(double x, double y, double withinKm)
        {
            var nearest = Places
                .Select(p => new { Place = p, Km = DistanceKm(x, y, p.X, p.Y) })
                .OrderBy(p => p.Km)
                .First();
            return nearest.Km <= withinKm ? nearest.Place.Name : null;
        }

        private static double DistanceKm(double x1, double y1, double x2, double y2)
        {
            const double R = 6371.0;
            Func<double, double> rad = d => d * Math.PI / 180.0;
            var dLat = rad(y2 - y1);
            var dLon = rad(x2 - x1);
            var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                    Math.Cos(rad(y1)) * Math.Cos(rad(y2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * R * Math.Asin(Math.Sqrt(a));
        }
    }
}
