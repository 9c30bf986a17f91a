namespace Esri.ArcGISRuntime.Layers
{
    using Esri.ArcGISRuntime.Geometry;
    using System.Collections.Generic;

    /// <summary>
    ///  Represents a geospatial object associated with an a public interface for iterating through features in a S57 dataset.
    /// </summary>
    public sealed class S57FeatureObject
    {
        /// <summary>
        /// Created only inside this assembly; the properties are filled after construction, so
        /// Attributes and Geometry stay null until the internal code assigns them.
        /// </summary>
        internal S57FeatureObject() { }

        /// <summary>
        /// Gets the composite scale of the ENC dataset from which the feature object came from.
        /// </summary>
        public double CompositionScale { get; internal set; }

        /// <summary>
        /// Gets the S-57 long name.
        /// </summary>
        public string LongName { get; internal set; }

        /// <summary>
        /// Gets the S-57 acronym.
        /// </summary>
        public string Acronym { get; internal set; }

        /// <summary>
        /// Gets the name of the cell from which the feature object came from.
        /// </summary>
        public string CellName { get; internal set; }

        /// <summary>
        /// Gets the list of attributes for the feature object.
        /// </summary>
        public IList<S57AttributeItem> Attributes { get; internal set; }

        /// <summary>
        /// Gets the feature object geometry
        /// </summary>
        public Geometry Geometry { get; internal set; }
    }
}
