// Written from its callers: the older client's field crew logging extension, whose settings the older document model (Model/Extensions) edits.
using System;
using System.Globalization;
using System.Xml;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging
{
    /// <summary>
    /// Logs the crew's positions (tracking) and sends them to the server (posting), each by time
    /// or by distance; the crew may be allowed to turn logging off. Saved with the project as the
    /// extension's XML attributes.
    /// </summary>
    public class FieldCrewLoggingExtension : ProjectExtension
    {
        /// <summary>
        /// Whether a position is logged or posted after a time or after a distance.
        /// </summary>
        public enum IntervalMode
        {
            Time,
            Distance
        }

        /// <summary>
        /// Defaults: a position is logged every 60 seconds, or every 100 meters in distance mode,
        /// and posted every 300 seconds or 1000 meters. AllowDisable stays false, and ReadXml keeps
        /// any default whose attribute is missing or empty.
        /// </summary>
        public FieldCrewLoggingExtension()
        {
            TrackMode = IntervalMode.Time;
            TrackTimeInterval = 60;
            TrackDistanceInterval = 100;
            TrackDistanceUnit = Unit.Meter;
            PostMode = IntervalMode.Time;
            PostTimeInterval = 300;
            PostDistanceInterval = 1000;
            PostDistanceUnit = Unit.Meter;
        }

        public IntervalMode TrackMode { get; set; }

        public int TrackDistanceInterval { get; set; }

        /// <summary>
        /// Seconds between logged positions.
        /// </summary>
        public long TrackTimeInterval { get; set; }

        public Unit TrackDistanceUnit { get; set; }

        public bool AllowDisable { get; set; }

        public IntervalMode PostMode { get; set; }

        public int PostDistanceInterval { get; set; }

        /// <summary>
        /// Seconds between posts.
        /// </summary>
        public long PostTimeInterval { get; set; }

        public Unit PostDistanceUnit { get; set; }

        public override void ReadXml(XmlReader reader)
        {
            // Each attribute is read while the reader is still on the extension's element, before
            // base.ReadXml runs. A missing or empty attribute leaves its property as it stands, so
            // a project saved without that attribute keeps the constructor's default.
            TrackMode = ReadMode(reader, "trackMode", TrackMode);
            TrackDistanceInterval = ReadInt(reader, "trackDistanceInterval", TrackDistanceInterval);
            TrackTimeInterval = ReadInt(reader, "trackTimeInterval", TrackTimeInterval);
            TrackDistanceUnit = ReadUnit(reader, "trackDistanceUnit", TrackDistanceUnit);
            // Convert.ToBoolean accepts "True" and "true" alike; any other text throws
            // FormatException.
            string allowDisable = reader.GetAttribute("allowDisable");
            if (!string.IsNullOrEmpty(allowDisable))
                AllowDisable = Convert.ToBoolean(allowDisable, CultureInfo.InvariantCulture);
            PostMode = ReadMode(reader, "postMode", PostMode);
            PostDistanceInterval = ReadInt(reader, "postDistanceInterval", PostDistanceInterval);
            PostTimeInterval = ReadInt(reader, "postTimeInterval", PostTimeInterval);
            PostDistanceUnit = ReadUnit(reader, "postDistanceUnit", PostDistanceUnit);
            base.ReadXml(reader);
        }

        public override void WriteXml(XmlWriter writer)
        {
            // The base class writes first. Each setting then follows as an attribute in
            // invariant-culture text, the form ReadXml parses back.
            base.WriteXml(writer);
            // Modes are saved by enum name, "Time" or "Distance".
            writer.WriteAttributeString("trackMode", TrackMode.ToString());
            writer.WriteAttributeString("trackDistanceInterval", TrackDistanceInterval.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("trackTimeInterval", TrackTimeInterval.ToString(CultureInfo.InvariantCulture));
            // A unit is saved as its FactoryCode number, which ReadUnit turns back into a Unit
            // through Unit.GetUnit.
            writer.WriteAttributeString("trackDistanceUnit", TrackDistanceUnit.FactoryCode.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("allowDisable", AllowDisable.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("postMode", PostMode.ToString());
            writer.WriteAttributeString("postDistanceInterval", PostDistanceInterval.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("postTimeInterval", PostTimeInterval.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("postDistanceUnit", PostDistanceUnit.FactoryCode.ToString(CultureInfo.InvariantCulture));
        }

        private static IntervalMode ReadMode(XmlReader reader, string name, IntervalMode defaultValue)
        {
            string value = reader.GetAttribute(name);
            // The name is parsed case-insensitively, so "distance" gives Distance; an unknown name
            // makes Enum.Parse throw ArgumentException.
            return string.IsNullOrEmpty(value) ? defaultValue : (IntervalMode)Enum.Parse(typeof(IntervalMode), value, true);
        }

        /// <summary>
        /// Takes a long default so it serves the long time intervals too. The default is cast to
        /// int, and the result widens back when assigned, e.g. postTimeInterval="300" gives 300.
        /// Text outside int range makes Convert.ToInt32 throw OverflowException.
        /// </summary>
        private static int ReadInt(XmlReader reader, string name, long defaultValue)
        {
            string value = reader.GetAttribute(name);
            return string.IsNullOrEmpty(value) ? (int)defaultValue : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        private static Unit ReadUnit(XmlReader reader, string name, Unit defaultValue)
        {
            string value = reader.GetAttribute(name);
            // The number saved from a unit's FactoryCode gives that unit back; non-numeric text
            // throws FormatException before GetUnit is reached.
            return string.IsNullOrEmpty(value) ? defaultValue : Unit.GetUnit(Convert.ToInt32(value, CultureInfo.InvariantCulture));
        }
    }
}
