using System;


namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// A table of records to use as a parameter.
    /// </summary>
    public class GPRecordSet : GPParameter
    {
        /// <summary>
        /// False in a plain record set, so features are sent without geometry.
        /// GPFeatureRecordSetLayer sets it to true.
        /// </summary>
        internal bool includeGeometryInJson;
        /// <summary>
        /// Initializes a new instance of the <see cref="GPRecordSet"/> class.
        /// </summary>
        /// <param name="name">The parameter name.</param>
        public GPRecordSet(string name)
            : base(name)
        {
            // Starts from an empty feature set, so ToJson has something to serialize when no Url
            // is given.
            FeatureSet = new FeatureSet();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GPRecordSet"/> class.
        /// </summary>
        /// <param name="name">The parameter name.</param>
        /// <param name="features">The feature(s) to populate the record set.</param>
        public GPRecordSet(string name, FeatureSet features)
            : base(name)
        {
            FeatureSet = features;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GPRecordSet"/> class.
        /// </summary>
        /// <param name="name">The parameter name.</param>
        /// <param name="url">Uri to an existing record set layer on the server.</param>
        public GPRecordSet(string name, string url)
            : base(name)
        {
            // This constructor leaves FeatureSet null, so the Url must stay non-empty for ToJson
            // to work.
            Url = url;
        }
        
        /// <summary>
        /// Gets or sets an url to an existing record set layer on the server.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Gets the feature set.
        /// </summary>
        /// <value>The feature set.</value>
        public FeatureSet FeatureSet { get; private set; }
        
        /// <summary>
        /// A non-empty Url wins over any features. normalizeCentralMeridian is passed to
        /// FeatureSet.ToJson and matters only for the feature form.
        /// </summary>
        internal string ToJson(bool normalizeCentralMeridian)
        {
            if (!string.IsNullOrEmpty(Url))
                return string.Format("{{\"url\":\"{0}\"}}", Url);

            return FeatureSet.ToJson(includeGeometryInJson, normalizeCentralMeridian, false);
        }
        
        /// <summary>
        /// Normalization is off in the parameterless form.
        /// </summary>
        internal override string ToJson()
        {
            return ToJson(false);
        }
    }
}
