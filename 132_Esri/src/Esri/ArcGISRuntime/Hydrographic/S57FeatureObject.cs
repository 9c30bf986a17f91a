using System.Collections.Generic;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Hydrographic
{
    /// <summary>
    /// Features that occur in an S57 cell.  The features are either points, lines or polygons.
    /// </summary>
    /// <since>100.2</since>
    public sealed class S57FeatureObject
    {
        /// <summary>
        /// Only this assembly can create instances and set the properties, so callers see each
        /// feature as read-only. CompositionScale belongs to the feature object, separate from the
        /// cell's CompilationScale property.
        /// </summary>
        internal S57FeatureObject() { }
        /// <summary>
        /// The scale of the cell where this feature occurs. 
        /// </summary>
        /// <since>100.2</since>
        public double CompositionScale { get; internal set;}
        /// <summary>
        /// The full name of the feature, for example, Coastal Feature
        /// </summary>
        /// <since>100.2</since>
        public string LongName { get;internal set; }
        /// <summary>
        /// The short name of the feature.
        /// </summary>
        /// <since>100.2</since>
        public string Acronym { get; internal set; }
        /// <summary>
        /// The cell name containing this feature
        /// </summary>
        /// <since>100.2</since>
        public string CellName { get; internal set; }
        /// <summary>
        /// Gets a list of attributes for the feature with all of their values and mappings.
        /// </summary>
        /// <since>100.2</since>
        public IReadOnlyList<S57AttributeItem> Attributes { get; internal set; }
        /// <summary>
        /// Gets the geometry of the feature.
        /// </summary>
        /// <since>100.2</since>
        public Geometry.Geometry Geometry { get; internal set; }

    }
}
