/*
 * Downloads a feed's text over HTTP, parses it as a syndication feed and turns each item that
 * carries a location into a graphic. LoadRssAsync only fetches the text and hands it to Read,
 * which walks the items in feed order. ReadGeometry picks a shape from the item's extension
 * elements. ReadPoints parses the "lat lon" pairs into points. Items with no readable location are
 * dropped, so there can be fewer graphics than items.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Internal.Syndication;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Reads a GeoRSS feed into graphics. Written from its caller (GeoRssLayer): each item with a
    /// GeoRSS Simple location (georss:point, georss:line, georss:polygon, or the W3C geo:lat and
    /// geo:long pair) becomes a graphic in WGS 84 whose attributes are the item's Title, Summary,
    /// PublishedDate, Id and Link.
    /// </summary>
    internal class GeoRssLoader
    {
        /// <summary>
        /// Elements in this namespace hold a whole shape as one text of "lat lon ..." pairs.
        /// </summary>
        private const string GeoRssNamespace = "http://www.georss.org/georss";
        /// <summary>
        /// Elements in this namespace hold latitude and longitude in separate lat and long
        /// elements, which are combined only after every node is seen.
        /// </summary>
        private const string W3CGeoNamespace = "http://www.w3.org/2003/01/geo/wgs84_pos#";

        /// <summary>What a load produced.</summary>
        internal class GeoRssLoadResult
        {
            public IEnumerable<Graphic> Graphics { get; set; }
        }

        /// <summary>Fetches the feed (through the handler when one is given) and reads it.</summary>
        public async Task<GeoRssLoadResult> LoadRssAsync(Uri feedUri, HttpMessageHandler handler)
        {
            string text;
            // Passing false for disposeHandler means that disposing the client leaves the caller's
            // handler usable for later loads.
            using (var client = handler != null ? new HttpClient(handler, false) : new HttpClient())
            {
                // Because of ConfigureAwait(false), Read runs wherever the await resumes, not on
                // the caller's context.
                text = await client.GetStringAsync(feedUri).ConfigureAwait(false);
            }
            return Read(text);
        }

        internal static GeoRssLoadResult Read(string feedText)
        {
            var feed = new SyndicationFeed();
            feed.Load(feedText);
            var graphics = new List<Graphic>();
            foreach (var item in feed.Items)
            {
                var geometry = ReadGeometry(item.ElementExtensions);
                if (geometry == null)
                    continue;
                // Title and Summary are null when absent, and Link keeps only the first link. The
                // date is stored as a UTC DateTime, so Graphic.ToJson writes it as epoch
                // milliseconds.
                var attributes = new Dictionary<string, object>
                {
                    { "Title", item.Title != null ? item.Title.Text : null },
                    { "Summary", item.Summary != null ? item.Summary.Text : null },
                    { "PublishedDate", item.PublishedDate.UtcDateTime },
                    { "Id", item.Id },
                    { "Link", item.Links != null && item.Links.Count > 0 ? item.Links[0].Uri : null }
                };
                graphics.Add(new Graphic(geometry, attributes));
            }
            return new GeoRssLoadResult { Graphics = graphics };
        }

        /// <summary>
        /// The first GeoRSS element named point, line or polygon decides the result, even when that
        /// result is null. The W3C pair is used only when no such element is found.
        /// </summary>
        private static Geometry.Geometry ReadGeometry(IEnumerable<ISyndicationNode> nodes)
        {
            if (nodes == null)
                return null;
            string lat = null, lon = null;
            foreach (var node in nodes)
            {
                // Other GeoRSS element names match no case in the switch, so the loop goes on to
                // the next node.
                if (node.NodeNamespace == GeoRssNamespace)
                {
                    var points = ReadPoints(node.NodeValue);
                    switch (node.NodeName)
                    {
                        case "point":
                            // For example, "45.5 -122.6" gives one point with x -122.6 and y 45.5.
                            // Any further pairs are ignored.
                            return points.Count > 0 ? points[0] : null;
                        case "line":
                            // A line needs at least two points and a polygon at least three; with
                            // fewer, the result is null rather than a degenerate shape.
                            return points.Count > 1 ? new Polyline(points, SpatialReferences.Wgs84) : null;
                        case "polygon":
                            return points.Count > 2 ? new Polygon(points, SpatialReferences.Wgs84) : null;
                    }
                }
                else if (node.NodeNamespace == W3CGeoNamespace)
                {
                    if (node.NodeName == "lat")
                        lat = node.NodeValue;
                    else if (node.NodeName == "long")
                        lon = node.NodeValue;
                }
            }
            // Both values must be present. If either appears more than once, the last value seen
            // wins.
            if (lat != null && lon != null)
            {
                // Joining with a space reuses the pair parser; an unparsable value yields no point
                // and so null.
                var points = ReadPoints(lat + " " + lon);
                return points.Count > 0 ? points[0] : null;
            }
            return null;
        }

        /// <summary>Reads "lat lon lat lon ..." into WGS 84 points.</summary>
        private static List<MapPoint> ReadPoints(string value)
        {
            var points = new List<MapPoint>();
            // A null or blank value gives an empty list, which makes the callers' count checks
            // return null.
            if (string.IsNullOrWhiteSpace(value))
                return points;
            // Commas also split, so "45,-122" and "45 -122" read alike.
            var numbers = value.Split(new[] { ' ', '\t', '\r', '\n', ',' }, StringSplitOptions.RemoveEmptyEntries);
            // A trailing odd number is dropped: five numbers give two points.
            for (int i = 0; i + 1 < numbers.Length; i += 2)
            {
                double latitude, longitude;
                // A pair with an unparsable number is skipped rather than failing the feed.
                // InvariantCulture makes "." the decimal point whatever the machine's culture.
                if (double.TryParse(numbers[i], NumberStyles.Float, CultureInfo.InvariantCulture, out latitude) &&
                    double.TryParse(numbers[i + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out longitude))
                {
                    // MapPoint takes x first, so the feed's latitude-first order is swapped here.
                    points.Add(new MapPoint(longitude, latitude, SpatialReferences.Wgs84));
                }
            }
            return points;
        }
    }
}
