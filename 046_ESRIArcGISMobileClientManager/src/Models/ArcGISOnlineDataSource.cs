namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
  /// <summary>
  /// The ArcGISOnline data source class.
  /// This class also acts as the data binding class for views.
  /// </summary>
  public class ArcGISOnlineDataSource : WebDataSource
  {
    /// <summary>
    /// Initializes a new instance of the <c>ArcGISOnlineDataSource</c> class.
    /// </summary>
    public ArcGISOnlineDataSource()
    {
    }

    /// <summary>
    /// Returns a cloned <c>ArcGISOnlineDataSource</c>.
    /// </summary>
    /// <returns>The clone of an <c>ArcGISOnlineDataSource</c>.</returns>
    public override object Clone()
    {
      // Only Name and ResourceLocation are carried over; any other state of the source keeps its
      // default in the copy.
      var service = new ArcGISOnlineDataSource
                      {
                        Name = Name,
                        ResourceLocation = ResourceLocation
                      };
      return service;
    }
  }
}
