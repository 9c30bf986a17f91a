using System;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// A feature record set layer.
    /// </summary>
    public class GPFeatureRecordSetLayer : GPRecordSet
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GPFeatureRecordSetLayer"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public GPFeatureRecordSetLayer(string name)
            : base(name)
        {
            // Unlike a plain GPRecordSet, this type sends geometry with its features, so
            // includeGeometryInJson is set in every constructor that supplies features.
            includeGeometryInJson = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GPFeatureRecordSetLayer"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="features">The features.</param>
        public GPFeatureRecordSetLayer(string name, FeatureSet features) : base(name, features)
        {
            includeGeometryInJson = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GPFeatureRecordSetLayer"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="geometry">The geometry.</param>
        public GPFeatureRecordSetLayer(string name, Geometry.Geometry geometry) : base(name, new FeatureSet(geometry))
        {
            includeGeometryInJson = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GPFeatureRecordSetLayer"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="url">Uri to an existing record set layer on the server.</param>
        public GPFeatureRecordSetLayer(string name, string url)
            : base(name, url)
        {
            // The base constructor already sets Url. This constructor leaves includeGeometryInJson
            // false, but that flag is not read here, because a non-empty Url makes ToJson send
            // only the url object.
            Url = url;
        }        
    }
}
