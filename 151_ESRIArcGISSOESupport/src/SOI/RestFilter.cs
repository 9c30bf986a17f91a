namespace ESRI.ArcGIS.SOESupport.SOI
{
  /// <summary>
  /// A rest filter definition. Used by the <see cref="RestSOIHelper"/>'s FilterMap property to hold the definition
  /// of the pre-filter / post-filter to use for interceptions.
  /// </summary>
  public class RestFilter
  {
    public RestHandlerOpCode Operation { get; set; }

    /// <summary>
    /// Either filter may be left null; nothing here requires both.
    /// </summary>
    public RESTPreFilterHandler PreFilter { get; set; }

    public RESTPostFilterHandler PostFilter { get; set; }
  }
}
