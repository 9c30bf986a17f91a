namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    using System.Collections.Generic;
    using System.Web.Script.Serialization;

    /// <summary>
    /// Represents a JSON Feature set
    /// </summary>
    public class JsonFeatureSet : IJsonRecordSet
    {
        private List<IJsonRecord> _features;
        private List<JsonField> _fields;

        public SpatialReference spatialReference;

        /// <summary>
        /// The JavaScriptSerializer serializes public fields and properties by name, so these names
        /// are the JSON keys.
        /// </summary>
        public string objectIdFieldName { get; private set; }

        /// <summary>
        /// fieldAliases is never created in this class; AddObjectIdField and AddFields throw
        /// NullReferenceException unless it was set first.
        /// </summary>
        public JsonAlias<string, string> fieldAliases { get; internal set; }

        public List<JsonField> fields { get { return _fields; } }

        public List<IJsonRecord> features { get { return _features; } }

        public string geometryType { get; private set; }

        /// <summary>
        /// Serializes the JsonFeatureSet object into JSON format
        /// </summary>
        /// <returns>A string containing the JSON formatted JsonFeatureSet</returns>
        public string ToJson()
        {
            JavaScriptSerializer jss = new JavaScriptSerializer();
            return jss.Serialize(this);
        }

        /// <summary>
        /// Overrides the default ToString method to return the object contents in Json format
        /// </summary>
        /// <returns>A string containing the JSON formatted JsonFeatureSet</returns>
        public override string ToString()
        {
            return ToJson();
        }

        /// <summary>
        /// Adds a object id field to the JsonFeatureSet
        /// </summary>
        /// <param name="fieldName">The name of the field to add</param>
        public void AddObjectIdField(string fieldName)
        {
            if (_fields == null)
            {
                _fields = new List<JsonField>();
            }

            JsonField objectIdField = new JsonField() { name = fieldName };
            objectIdField.setType(ArcGIS.Geodatabase.esriFieldType.esriFieldTypeOID);
            _fields.Add(objectIdField);

            objectIdFieldName = fieldName;

            string names = fieldName;
            // The alias is the name with its first letter capitalised, for example "objectId"
            // becomes "ObjectId".
            if (!string.IsNullOrEmpty(names) && names.Length > 0)
            {
                char[] nameArray = names.ToCharArray();
                nameArray[0] = char.ToUpper(nameArray[0]);
                names = new string(nameArray);
            }

            // Adding the same field name twice throws, because JsonAlias.Add uses Dictionary.Add.
            fieldAliases.Add(fieldName, names);
        }

        /// <summary>
        /// Adds field information to the field list
        /// </summary>
        /// <param name="fieldParams">Each JsonField instance to add to the list of fields</param>
        public void AddFields(params JsonField[] fieldParams)
        {
            if (fieldParams == null)
            {
                return;
            }

            if (_fields == null)
            {
                _fields = new List<JsonField>();
            }

            foreach (JsonField field in fieldParams)
            {
                _fields.Add(field);

                string name = field.name;
                // Same aliasing as for the object id; a null field.name makes the alias Add throw
                // ArgumentNullException.
                if (!string.IsNullOrEmpty(name) && name.Length > 0)
                {
                    char[] nameArray = name.ToCharArray();
                    nameArray[0] = char.ToUpper(nameArray[0]);
                    name = new string(nameArray);
                }

                fieldAliases.Add(field.name, name);
            }
        }

        /// <summary>
        /// Adds a jsonFeature with its attributes and geometry to the list of features
        /// </summary>
        /// <param name="jsonFeature">The feature to attempt to add to the feature list</param>
        public void AddFeature(JsonFeature jsonFeature)
        {
            if (jsonFeature == null)
            {
                return;
            }

            if (_features == null)
            {
                _features = new List<IJsonRecord>();
            }

            _features.Add(jsonFeature);
        }

        /// <summary>
        /// Adds multiple jsonFeatures to the feature list
        /// </summary>
        /// <param name="featureParams">The array of JsonFeatures to add</param>
        public void AddFeatures(params JsonFeature[] featureParams)
        {
            if (featureParams == null)
            {
                return;
            }

            if (_features == null)
            {
                _features = new List<IJsonRecord>();
            }

            foreach (JsonFeature jsonFeature in featureParams)
            {
                // Only polygon features are accepted here, and geometryType is set from the last
                // feature added. AddFeature, by contrast, never sets geometryType.
                if (jsonFeature.geometry is JsonPolygon)
                {
                    geometryType = "esriGeometryPolygon";
                }
                else
                {
                    throw new System.NotImplementedException();
                }

                _features.Add(jsonFeature);
            }
        }
    }
}
