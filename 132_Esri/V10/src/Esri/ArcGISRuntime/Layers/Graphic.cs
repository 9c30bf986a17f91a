/*
 * Adds a symbol and drawing flags (selection, visibility, z-order) to the attributes and geometry
 * kept by Feature, and converts graphics to and from REST JSON. Each setter calls
 * OnPropertyChanged. The constructors subscribe RaiseChanged to PropertyChanged, which turns drawn
 * property names into native change types and forwards them through Changed. FromJson parses text
 * into a dictionary for FromDictionary, which builds geometry, attributes and symbol. Date
 * attributes travel as milliseconds since the Unix epoch in both directions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// A feature drawn in a graphics layer: geometry, attributes and an optional symbol. Written
    /// from its callers (the graphics layers, the tasks and their REST result readers); a graphic
    /// reads and writes the REST JSON form {"geometry", "attributes", "symbol"}.
    /// </summary>
    public class Graphic : Feature
    {
        private Symbol _symbol;
        private bool _isSelected;
        /// <summary>
        /// Graphics are visible by default, while selection and z-index start at false and 0.
        /// </summary>
        private bool _isVisible = true;
        private int _zIndex;

        /// <summary>
        /// Raised with what changed when a drawn property of the graphic changes (the graphics
        /// layer pushes the change to the native layer).
        /// </summary>
        internal event Action<Graphic, CoreGraphicChangeType> Changed;

        /// <summary>
        /// The cast selects the public dictionary overload, since a bare null would also match the
        /// internal CoreAttributes constructor.
        /// </summary>
        public Graphic()
            : this(null, (IDictionary<string, object>)null, null)
        {
        }

        public Graphic(Geometry.Geometry geometry)
            : this(geometry, (IDictionary<string, object>)null, null)
        {
        }

        public Graphic(Geometry.Geometry geometry, Symbol symbol)
            : this(geometry, (IDictionary<string, object>)null, symbol)
        {
        }

        public Graphic(Geometry.Geometry geometry, IDictionary<string, object> attributes)
            : this(geometry, attributes, null)
        {
        }

        /// <summary>
        /// An AttributeDictionary argument is passed to the base as the same instance, any other
        /// dictionary is wrapped, and null gives an empty dictionary.
        /// </summary>
        public Graphic(Geometry.Geometry geometry, IDictionary<string, object> attributes, Symbol symbol)
            : base(attributes as AttributeDictionary ?? new AttributeDictionary(attributes ?? new Dictionary<string, object>()), geometry)
        {
            _symbol = symbol;
            // Subscribing here means every property change, including Geometry changes raised by
            // Feature, reaches Changed.
            PropertyChanged += RaiseChanged;
        }

        internal Graphic(Geometry.Geometry geometry, CoreAttributes attributes, Symbol symbol)
            : base(new AttributeDictionary(attributes), geometry)
        {
            _symbol = symbol;
            PropertyChanged += RaiseChanged;
        }

        public Symbol Symbol
        {
            get { return _symbol; }
            set
            {
                // There is no equality check, so assigning the same value still raises a change
                // and the layer pushes it again.
                _symbol = value;
                OnPropertyChanged("Symbol");
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }

        /// <summary>
        /// Gets or sets the drawing order among the layer's graphics; higher draws on top.
        /// </summary>
        public int ZIndex
        {
            get { return _zIndex; }
            set
            {
                _zIndex = value;
                OnPropertyChanged("ZIndex");
            }
        }

        /// <summary>
        /// Tells the Changed subscribers which drawn property a property change touched.
        /// </summary>
        private void RaiseChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Copying the delegate to a local means a subscriber removed between the check and the
            // call cannot cause a null call.
            var changed = Changed;
            if (changed == null)
                return;
            CoreGraphicChangeType changeType;
            switch (e.PropertyName)
            {
                case "Geometry": changeType = CoreGraphicChangeType.Geometry; break;
                case "Symbol": changeType = CoreGraphicChangeType.Symbol; break;
                case "IsSelected": changeType = CoreGraphicChangeType.Selection; break;
                case "IsVisible": changeType = CoreGraphicChangeType.Visiblity; break;
                case "ZIndex": changeType = CoreGraphicChangeType.ZIndex; break;
                // Any other property name is not a drawn property and raises nothing.
                default: return;
            }
            changed(this, changeType);
        }

        /// <summary>
        /// Reads a graphic from its REST JSON form. Date fields named in <paramref name="fields"/>
        /// come back as UTC dates; <paramref name="spatialReference"/> is taken when the geometry
        /// names none.
        /// </summary>
        public static Graphic FromJson(string json, IEnumerable<FieldInfo> fields, SpatialReference spatialReference = null)
        {
            // Null or empty text returns null instead of throwing.
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            return FromDictionary(new JsonDictionary(json), fields, spatialReference);
        }

        internal static Graphic FromDictionary(IDictionary<string, object> d, IEnumerable<FieldInfo> fields, SpatialReference spatialReference)
        {
            object value;
            // A missing geometry gives null; a value that is not an object passes null to
            // Geometry.FromDictionary.
            Geometry.Geometry geometry = d.TryGetValue("geometry", out value)
                ? Esri.ArcGISRuntime.Geometry.Geometry.FromDictionary(value as IDictionary<string, object>, spatialReference)
                : null;
            var attributes = new Dictionary<string, object>();
            // When attributes are missing or not an object, the graphic gets an empty attribute
            // dictionary.
            if (d.TryGetValue("attributes", out value) && value is IDictionary<string, object>)
            {
                // The set of date field names is built once per graphic; when fields is null, no
                // value is converted.
                var dateFields = new HashSet<string>((fields ?? Enumerable.Empty<FieldInfo>()).Where(f => f.Type == FieldType.Date).Select(f => f.Name));
                foreach (var kvp in (IDictionary<string, object>)value)
                {
                    // For example, 86400000 in a date field becomes 1970-01-02 00:00 UTC. A null
                    // date stays null, and fields that are not dates pass through unchanged.
                    attributes[kvp.Key] = dateFields.Contains(kvp.Key) && kvp.Value != null
                        ? (object)FromMilliseconds(Convert.ToDouble(kvp.Value, CultureInfo.InvariantCulture))
                        : kvp.Value;
                }
            }
            Symbol symbol = d.TryGetValue("symbol", out value) ? Symbol.FromDictionary(value as IDictionary<string, object>) : null;
            return new Graphic(geometry, attributes, symbol);
        }

        public string ToJson()
        {
            var writer = new JsonWriter();
            writer.StartObject();
            // The geometry and symbol are written only when set, but attributes are always
            // written, even when empty.
            if (Geometry != null)
            {
                writer.StartProperty("geometry");
                writer.WriteJsonValue(Geometry.ToJson());
            }
            writer.StartProperty("attributes");
            // DateTime values go back to epoch milliseconds and all other values are written
            // unchanged.
            writer.WriteDictionaryValue(Attributes.ToDictionary(kvp => kvp.Key, kvp => kvp.Value is DateTime ? (object)ToMilliseconds((DateTime)kvp.Value) : kvp.Value));
            if (Symbol != null)
            {
                writer.StartProperty("symbol");
                writer.WriteJsonValue(Symbol.ToJson());
            }
            writer.EndObject();
            return writer.ToString();
        }

        /// <summary>
        /// The Unix epoch in UTC, shared by both date conversions.
        /// </summary>
        private static readonly DateTime s_epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        internal static DateTime FromMilliseconds(double milliseconds)
        {
            // The result has Kind Utc because the epoch does; negative values give dates before
            // 1970.
            return s_epoch.AddMilliseconds(milliseconds);
        }

        internal static long ToMilliseconds(DateTime value)
        {
            // Local times are converted to UTC, while Utc and Unspecified times are both taken as
            // UTC. For example, an Unspecified 1970-01-01 00:00:01 gives 1000.
            var utc = value.Kind == DateTimeKind.Local ? value.ToUniversalTime() : DateTime.SpecifyKind(value, DateTimeKind.Utc);
            // The cast truncates fractional milliseconds toward zero.
            return (long)(utc - s_epoch).TotalMilliseconds;
        }
    }
}
