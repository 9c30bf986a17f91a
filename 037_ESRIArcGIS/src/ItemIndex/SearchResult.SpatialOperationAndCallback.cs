/*
 * Defines a query's spatial filter options and a callback type that receives a SearchResult.
 */
namespace ESRI.ArcGIS.ItemIndex {
    public enum QuerySpatialOperation {
        /// <summary>
        /// None is zero, so it is the enum's default value.
        /// </summary>
        None,
        Intersects,
        Within
  }
  public delegate void SearchResultCallback(SearchResult searchResult);
}
