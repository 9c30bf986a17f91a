/*
 * Converts map envelopes, areas of interest, three GPS settings objects and the current identity
 * to and from string-keyed dictionaries of primitive values, the shape a JSON serializer reads and
 * writes. Each Serialize method except SerializeEnvelope adds one named entry to a caller-supplied
 * root dictionary, and the matching DeSerialize method looks up that same key in a root dictionary
 * and returns null when it is absent. Identity is the exception: its reader takes the inner
 * dictionary itself. Envelopes are nested inside each area-of-interest entry through
 * SerializeEnvelope and DeSerializeEnvelope.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// A utility class for JSON serialziation / de-serialization.
    /// </summary>
    internal static class JsonUtility
    {
        /// <summary>
        /// Returns a new dictionary holding the four envelope bounds under lowercase keys, which
        /// are the same keys DeSerializeEnvelope reads back.
        /// </summary>
        public static IDictionary<string, object> SerializeEnvelope(Envelope envelope)
        {
            Dictionary<string, object> value = new Dictionary<string, object>();
            value.Add("xmin", envelope.XMin);
            value.Add("ymin", envelope.YMin);
            value.Add("xmax", envelope.XMax);
            value.Add("ymax", envelope.YMax);
            return value;
        }
        public static Envelope DeSerializeEnvelope(IDictionary<string, object> value)
        {
            Envelope envelope = new Envelope();
            if (value.ContainsKey("xmin"))
                envelope.XMin = Convert.ToDouble(value["xmin"]);
            if (value.ContainsKey("ymin"))
                envelope.YMin = Convert.ToDouble(value["ymin"]);
            if (value.ContainsKey("xmax"))
                envelope.XMax = Convert.ToDouble(value["xmax"]);
            if (value.ContainsKey("ymax"))
                envelope.YMax = Convert.ToDouble(value["ymax"]);
            return envelope;
        }
        /// <summary>
        /// An empty list writes nothing, so the reader later sees no "areaOfInterests" key and
        /// returns null rather than an empty list. A second call on the same root throws, because
        /// Dictionary.Add rejects duplicate keys.
        /// </summary>
        public static void SerializeAreaOfInterest(IList<AreaOfInterest> areaOfInterests, IDictionary<string, object> rootElement)
        {
            if (areaOfInterests.Count <= 0)
                return;
            List<object> elements = new List<object>();
            Dictionary<string, object> area;
            foreach (AreaOfInterest entry in areaOfInterests)
            {
                area = new Dictionary<string, object>();
                area.Add("name", entry.Name);
                area.Add("extent", SerializeEnvelope(entry.Extent));
                elements.Add(area);
            }
            rootElement.Add("areaOfInterests", elements);
        }

        /// <summary>
        /// Expects the "areaOfInterests" value to be an ArrayList of Dictionary&lt;string,
        /// object&gt;, which is the shape a JavaScriptSerializer-style reader produces for a JSON
        /// array of objects.
        /// </summary>
        public static IList<AreaOfInterest> DeSerializeAreaOfIneterest(IDictionary<string, object> areaOfInterest)
        {
            if (!areaOfInterest.ContainsKey("areaOfInterests"))
                return null;
            // If the value is some other collection type, the "as" cast yields null and the
            // foreach below throws.
            System.Collections.ArrayList o = areaOfInterest["areaOfInterests"] as System.Collections.ArrayList;
            List<AreaOfInterest> aois = new List<AreaOfInterest>();
            AreaOfInterest aoi;
            // Each element must have both "name" and "extent" keys, or the indexer throws
            // KeyNotFoundException.
            foreach (System.Collections.Generic.Dictionary<string, object> value in o)
            {
                aoi = new AreaOfInterest();
                aoi.Name = value["name"] as string;
                aoi.Extent = DeSerializeEnvelope(value["extent"] as IDictionary<string, object>);
                aois.Add(aoi);
            }
            return aois;
        }


        /// <summary>
        /// Writes the three averaging options under "gpsAveraging"; the reader requires all three
        /// keys to be present.
        /// </summary>
        public static void SerializeGpsAveragingSettings(GpsAveragingSettings settings, IDictionary<string, object> rootElement)
        {
            Dictionary<string, object> value = new Dictionary<string, object>();
            value.Add("minimumPositions", settings.MinimumPositions);
            value.Add("autoStop", settings.AutoStop);
            value.Add("allowStopBeforeMinimum", settings.AllowStopBeforeMinimum);
            rootElement.Add("gpsAveraging", value);
        }
        /// <summary>
        /// Returns null only when the "gpsAveraging" key is missing. Any missing inner key throws
        /// instead.
        /// </summary>
        public static GpsAveragingSettings DeSerializeGpsAveragingSettings(IDictionary<string, object> gpsAveraging)
        {
            if (!gpsAveraging.ContainsKey("gpsAveraging"))
                return null;
            System.Collections.Generic.Dictionary<string, object> value = gpsAveraging["gpsAveraging"] as System.Collections.Generic.Dictionary<string, object>;
            return new GpsAveragingSettings()
            {
                AllowStopBeforeMinimum = Convert.ToBoolean(value["allowStopBeforeMinimum"]),
                AutoStop = Convert.ToBoolean(value["autoStop"]),
                MinimumPositions = Convert.ToInt32(value["minimumPositions"])
            };
        }

        /// <summary>
        /// Stores the distance unit as its numeric factory code and the mode as its enum name, so
        /// that both survive a round trip as plain JSON values.
        /// </summary>
        public static void SerializeGpsStreamingSettings(ESRI.ArcGIS.Mobile.Gps.GpsStreamingSettings settings, IDictionary<string, object> rootElement)
        {
            Dictionary<string, object> value = new Dictionary<string, object>();
            value.Add("timeInterval", settings.TimeInterval);
            value.Add("distanceInterval", settings.DistanceInterval);
            value.Add("distanceUnit", settings.DistanceUnit.FactoryCode);
            value.Add("mode", settings.Mode.ToString());
            rootElement.Add("gpsStreaming", value);
        }
        /// <summary>
        /// Rebuilds the unit from its factory code through Unit.GetUnit. The mode is parsed
        /// case-insensitively, so "Time" and "time" both match the same enum member.
        /// </summary>
        public static GpsStreamingSettings DeSerializeGpsStreamingSettings(IDictionary<string, object> gpsStreaming)
        {
            if (!gpsStreaming.ContainsKey("gpsStreaming"))
                return null;
            System.Collections.Generic.Dictionary<string, object> value = gpsStreaming["gpsStreaming"] as System.Collections.Generic.Dictionary<string, object>;
            return new GpsStreamingSettings()
            {
                TimeInterval = Convert.ToInt32(value["timeInterval"]),
                DistanceInterval = Convert.ToInt32(value["distanceInterval"]),
                DistanceUnit = ESRI.ArcGIS.Mobile.SpatialReferences.Unit.GetUnit(Convert.ToInt32(value["distanceUnit"])),
                Mode = (ESRI.ArcGIS.Mobile.Gps.GpsStreamingMode)Enum.Parse(typeof(ESRI.ArcGIS.Mobile.Gps.GpsStreamingMode), value["mode"] as string, true)
            };
        }

        /// <summary>
        /// The fix status is written as its enum name; DeSerializeGpsQualityFilter parses that name
        /// back, ignoring case.
        /// </summary>
        public static void SerializeGpsQualityFilter(ESRI.ArcGIS.Mobile.Gps.GpsQualityFilter settings, IDictionary<string, object> rootElement)
        {
            Dictionary<string, object> value = new Dictionary<string, object>();
            value.Add("allowOverride", settings.AllowOverride);
            value.Add("maximumPdop", settings.MaximumPdop);
            value.Add("fixStatus", settings.FixStatus.ToString());
            rootElement.Add("gpsQualityFilter", value);
        }
        /// <summary>
        /// Returns null when the "gpsQualityFilter" key is missing. Enum.Parse throws if the stored
        /// fix-status name matches no GpsFixStatus member.
        /// </summary>
        public static GpsQualityFilter DeSerializeGpsQualityFilter(IDictionary<string, object> gpsQualityFilter)
        {
            if (!gpsQualityFilter.ContainsKey("gpsQualityFilter"))
                return null;
            System.Collections.Generic.Dictionary<string, object> value = gpsQualityFilter["gpsQualityFilter"] as System.Collections.Generic.Dictionary<string, object>;
            return new GpsQualityFilter()
            {
                AllowOverride = Convert.ToBoolean(value["allowOverride"]),
                MaximumPdop = Convert.ToDouble(value["maximumPdop"]),
                FixStatus = (ESRI.ArcGIS.Mobile.Gps.GpsFixStatus)Enum.Parse(typeof(ESRI.ArcGIS.Mobile.Gps.GpsFixStatus), value["fixStatus"] as string, true)
            };
        }

        /// <summary>
        /// Keys here are PascalCase, unlike the camelCase keys used in the other entries.
        /// </summary>
        public static void SerializeCurrentIdentity(Identity currentIdentity, IDictionary<string, object> rootElement)
        {
            Dictionary<string, object> value = new Dictionary<string, object>();
            value.Add("UniqueID", currentIdentity.UniqueID);
            value.Add("DisplayName", currentIdentity.DisplayName);
            // Formats the id with the "B" format string and upper-cases the result, so the stored
            // text is the same whatever letter case ToString returns.
            value.Add("GlobalId", currentIdentity.GlobalId.ToString("B").ToUpper());
            rootElement.Add("CurrentIdentity", value);
        }
        /// <summary>
        /// Takes the dictionary stored under "CurrentIdentity", not the root that
        /// SerializeCurrentIdentity wrote into. All three keys must be present and hold strings, or
        /// the indexer or cast throws.
        /// </summary>
        public static Identity DeSerializeCurrentIdentity(IDictionary<string, object> currentIdentity)
        {
            return new Identity()
            {
                UniqueID = (string)currentIdentity["UniqueID"],
                DisplayName = (string)currentIdentity["DisplayName"],
                GlobalId = new GlobalId((string)currentIdentity["GlobalId"])
            };
        }
    }
}
