namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Description of spatial relationship.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32", Justification = "Matches services specification.")]
    public enum SpatialRelationship
    {
        /// <summary>
        /// The relationship is that of intersection.
        /// </summary>
        esriSpatialRelIntersects,
        /// <summary>
        /// The relationship is that of containing.
        /// </summary>
        esriSpatialRelContains,
        /// <summary>
        /// The relationship is that of crossing.
        /// </summary>
        esriSpatialRelCrosses,
        /// <summary>
        /// The relationship is that of envelope intersection.
        /// </summary>
        esriSpatialRelEnvelopeIntersects,
        /// <summary>
        /// The relationship is that of index intersection.
        /// </summary>
        esriSpatialRelIndexIntersects,
        /// <summary>
        /// The relationship is that of overlapping.
        /// </summary>
        esriSpatialRelOverlaps,
        /// <summary>
        /// The relationship is that of touching.
        /// </summary>
        esriSpatialRelTouches,
        /// <summary>
        /// The relationship is that of within.
        /// </summary>
        esriSpatialRelWithin,
        /// <summary>
        /// The relationship is that of a spatial relationship description.
        /// Requires a custom spatial relationship description.
        /// </summary>
        esriSpatialRelRelation
    }
}
