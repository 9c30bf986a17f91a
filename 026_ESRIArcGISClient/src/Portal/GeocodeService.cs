/*
 * Describes one geocoding service from portal JSON: its URL, display settings and capability
 * flags. It also holds a WGS 84 extent that is rebuilt from four latitude/longitude strings after
 * deserialization and split back into those strings before serialization.
 */
namespace ESRI.ArcGIS.Client.Portal
{
    using ESRI.ArcGIS.Client.Geometry;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    [DataContract]
    public sealed class GeocodeService
    {
        internal GeocodeService()
        {
        }

        [DataMember(Name = "url")]
        public string Url { get; internal set; }

        /// <summary>
        /// Not a DataMember; OnDeserialized derives it from the four string bounds, which are the
        /// form stored in JSON.
        /// </summary>
        public Envelope Extent { get; internal set; }

        [DataMember(Name = "northLat")]
        internal string NorthLat { get; set; }

        [DataMember(Name = "southLat")]
        internal string SouthLat { get; set; }

        [DataMember(Name = "eastLon")]
        internal string EastLon { get; set; }

        [DataMember(Name = "westLon")]
        internal string WestLon { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; internal set; }

        [DataMember(Name = "placeholder")]
        public string PlaceHolder { get; internal set; }

        [DataMember(Name = "placefinding")]
        public bool SupportsPlaceFinding { get; internal set; }

        [DataMember(Name = "batch")]
        public bool SupportsBatchGeocoding { get; internal set; }

        [DataMember(Name = "zoomScale")]
        public double ZoomScale { get; internal set; }

        [DataMember(Name = "singleLineFieldName")]
        public string SingleLineFieldName { get; internal set; }

        [DataMember(Name = "suggest")]
        public bool SupportsSuggest { get; internal set; }

        /// <summary>
        /// Each bound is parsed with the invariant culture, so "52.5" gives 52.5 whatever the
        /// thread culture is. A null or unparsable string such as "52,5" leaves the value at 0,
        /// because the TryParse results are ignored. The four values are passed to Envelope in
        /// east, south, west, north order, and the result is tagged with spatial reference 4326.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            double eastLon;
            //null =>0
            Double.TryParse(EastLon, NumberStyles.Float, CultureInfo.InvariantCulture, out eastLon);
            double southLat;
            Double.TryParse(SouthLat, NumberStyles.Float, CultureInfo.InvariantCulture, out southLat);
            double westLon;
            Double.TryParse(WestLon, NumberStyles.Float, CultureInfo.InvariantCulture, out westLon);
            double northLat;
            Double.TryParse(NorthLat, NumberStyles.Float, CultureInfo.InvariantCulture, out northLat);

            var extent = new Envelope(eastLon, southLat, westLon, northLat)
                         {
                             SpatialReference = new SpatialReference(4326)
                         };

            Extent = extent;
        }

        /// <summary>
        /// Writes the extent back, mapping XMax to east, XMin to west, YMin to south and YMax to
        /// north. The numbers are formatted with the invariant culture so OnDeserialized can parse
        /// the strings again.
        /// </summary>
        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            EastLon = Extent.XMax.ToString(CultureInfo.InvariantCulture);
            WestLon = Extent.XMin.ToString(CultureInfo.InvariantCulture);
            SouthLat = Extent.YMin.ToString(CultureInfo.InvariantCulture);
            NorthLat = Extent.YMax.ToString(CultureInfo.InvariantCulture);
        }
    }
}
