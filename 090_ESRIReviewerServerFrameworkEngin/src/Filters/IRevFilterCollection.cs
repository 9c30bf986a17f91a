namespace ESRI.ReviewerServer.Framework.Engine.Filters
{
    /// <summary>
    /// Interface for a collection of filters for a result list.
    /// The filters added to it are used to build the WHERE clauses
    /// that make up a complete set of results
    /// </summary>
    public interface IRevFilterCollection
    {
        /// <summary>
        /// Add multiple values for a column to filter against
        /// </summary>
        /// <param name="fieldName">Field name being filtered against</param>
        /// <param name="fieldValues">Values in the field to be included in the results</param>
        void Add<T>(string fieldName, params T[] fieldValues);

        /// <summary>
        /// Add a range of values for a column to filter against
        /// </summary>
        /// <param name="fieldName">Field name being filtered against</param>
        /// <param name="rangeLimit1">minimum (or maximum) value of the range</param>
        /// <param name="rangeLimit2">maximum (or minimum) value of the range</param>
        void Add<T>(string fieldName, T rangeLimit1, T rangeLimit2);

        /// <summary>
        /// Add geometry for a spatial filter. 
        /// The geometry passed will be used to filter results with a spatial relationship to
        /// the geometry
        /// </summary>
        /// <param name="geometry">Geometry being filtered against</param>
        void Add(ESRI.ArcGIS.Geometry.IGeometry geometry);
    }
}
