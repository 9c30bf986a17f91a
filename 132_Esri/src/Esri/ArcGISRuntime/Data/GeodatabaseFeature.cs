/*
 * GeodatabaseFeature hands its base Feature a SchemaDictionary, so each attribute added or set
 * through the dictionary is checked against the fields of the TableSchema it was built with. The
 * public constructor starts with an empty attribute set and no geometry. The internal constructor
 * wraps an existing attribute dictionary, whose current entries are not checked; only later writes
 * are. FromJson parses graphic JSON through CoreJson, turns the parsed parts into managed geometry
 * and attributes, and builds the feature with that internal constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Class representing a Feature to be edited and stored in geodatabases.
    /// All its attributes must comply to a schema provide upon construction
    /// </summary>
    public class GeodatabaseFeature : Feature
    {
        /// <summary>
        /// Creates an instance of <see cref="GeodatabaseFeature"/> class, using the specified <see cref="TableSchema"/>.
        /// </summary>
        /// <param name="schema">Schema according to which this feature is, must be the same objest as <see cref="Table.Schema"/> of the table this 
        ///     feature is being added to</param>
        public GeodatabaseFeature(TableSchema schema)
            : base(new SchemaDictionary(schema), null)
        {
            this.Schema = schema;
        }

        internal GeodatabaseFeature(TableSchema schema, IDictionary<string, object> attributes, Geometry.Geometry geometry)
            : base(new SchemaDictionary(schema, attributes), geometry)
        {
            this.Schema = schema;
        }

        public TableSchema Schema { get; private set; }

        public Layers.Graphic AsGraphic()
        {
            // The returned graphic gets this feature's Geometry object itself, not a new geometry.
            return new Layers.Graphic(this.Geometry, new AttributeDictionary(this.Attributes));
        }

        internal static GeodatabaseFeature FromJson(string json, IEnumerable<FieldInfo> fieldInfos, Geometry.SpatialReference sr, TableSchema schema)
        {
            try
            {
                ICoreGeometry coreGeom;
                CoreSpatialReference coreSR;
                CoreAttributes coreAttr;
                ICoreSymbol dummySym; // throw this away
                
                // A null fieldInfos passes null field definitions to the parser, not an empty
                // array.
                var fieldDefs = fieldInfos == null ? null : fieldInfos.Select(fi => fi.ToCoreFieldDefinition()).ToArray();
                CoreJson.FromGraphicJson(json, fieldDefs, out coreGeom, out coreSR, out coreAttr, out dummySym);
                // A spatial reference found in the JSON replaces the sr argument; when the JSON
                // has none, the caller's sr is used, and it may be null.
                if (coreSR != null) 
                {
                    sr = Esri.ArcGISRuntime.Geometry.SpatialReference.Create(coreSR);
                }
                var geom = Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCoreGeometry(coreGeom, sr);
                var attr = new AttributeDictionary(coreAttr);
                return new GeodatabaseFeature(schema, attr, geom);
            }
            catch (Exception e)
            {
                // Any failure in parsing or conversion becomes an ArgumentException, with the
                // original exception kept as the inner exception.
                throw new ArgumentException(Properties.Resources.GetString("JSON_InvalidOrNotSupportedJson"), e);
            }
        }
    }

    /// <summary>
    /// Dictionary wrapper in which only Add and the indexer setter check against the schema; reads,
    /// Remove, Clear and enumeration go straight to the inner dictionary.
    /// </summary>
    internal class SchemaDictionary: IDictionary<string, object>
    {
        private TableSchema m_schema;
        private IDictionary<string, object> m_dict;

        internal SchemaDictionary(TableSchema schema, IDictionary<string, object> dictionary)
        {
            if (schema == null) throw new ArgumentNullException("schema");
            m_schema = schema;
            m_dict = dictionary;
        }

        /// <summary>
        /// Sizes the new inner dictionary to the number of schema fields; a null definition throws
        /// NullReferenceException here, before the null check in the other constructor runs.
        /// </summary>
        internal SchemaDictionary(TableSchema definition)
            : this(definition, new Dictionary<string, object>(definition.Fields.Count()))
        {
        }

        #region IDictionary implementation

        public void Add(string key, object value)
        {
            ValidateValue(key, value);
            m_dict.Add(key, value);
        }

        private void ValidateValue(string key, object value)
        {
            // Keys must match a field name exactly, with a case-sensitive comparison. For example,
            // setting "NAME" when the field is called "Name" throws KeyNotFoundException. The
            // check is a linear search over the fields on every write.
            var field = m_schema.Fields.FirstOrDefault(f => f.Name == key);
            if (field == null)
                throw new KeyNotFoundException(string.Format("Invalid field '{0}'", key));
            // always allow value null to set it to initial
            if (value != null)
            {
                // The field decides whether a non-null value fits its type and range; a null value
                // skips this check.
                var isValid = field.IsValidValue(value);
                if (!isValid)
                throw new ArgumentOutOfRangeException("value", string.Format("Invalid type or value for the field '{0}'", key));
            }
        }

        public bool ContainsKey(string key)
        {
            // This reports only stored entries, not schema fields, so a field that has never been
            // set returns false here.
            return m_dict.ContainsKey(key);
        }

        public ICollection<string> Keys
        {
            get { return m_dict.Keys; }
        }

        public bool Remove(string key)
        {
            return m_dict.Remove(key);
        }

        public bool TryGetValue(string key, out object value)
        {
            return m_dict.TryGetValue(key, out value);
        }

        public ICollection<object> Values
        {
            get { return m_dict.Values; }
        }

        public object this[string key]
        {
            get
            {
                // With the default inner Dictionary, reading a field that has never been set
                // throws KeyNotFoundException.
                return m_dict[key];
            }
            set
            {
                // Validation runs before the store, so a rejected value leaves the existing entry
                // unchanged. A valid value adds the key or replaces the old value.
                ValidateValue(key, value);
                m_dict[key] = value;
            }
        }
        #endregion


        #region ICollection<KeyValuePair<string, object>> implementation

        public void Add(KeyValuePair<string, object> item)
        {
            // Sends pair-adds through Add(key, value) so they get the same schema check.
            this.Add(item.Key, item.Value);
        }

        public void Clear()
        {
            m_dict.Clear();
        }

        public bool Contains(KeyValuePair<string, object> item)
        {
            // Matches on both key and value, as the inner dictionary compares them.
            return m_dict.Contains(item);
        }

        public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
        {
            m_dict.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return m_dict.Count; }
        }

        public bool IsReadOnly
        {
            get { return m_dict.IsReadOnly; }
        }

        public bool Remove(KeyValuePair<string, object> item)
        {
            return m_dict.Remove(item);
        }
        #endregion


        #region IEnumerable<KeyValuePair<string, object>> implementation

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return m_dict.GetEnumerator();
        }

        #endregion

        #region IEnumerable implementation

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_dict.GetEnumerator();
        }

        #endregion
    }
}
