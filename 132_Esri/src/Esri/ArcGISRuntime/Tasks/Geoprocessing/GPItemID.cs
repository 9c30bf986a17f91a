using System.Text;
using Esri.ArcGISRuntime.Internal;
using System.IO;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines a geoprocessing parameter whose underlying value is a Portal item.
  /// This class may be used for both input and output parameters.
  /// </summary>
  public class GPItemID : GPParameter
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPItemID"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="itemID">The geoprocessing parameter portal item id.</param>
    public GPItemID(string name, string itemID)
      : base(name)
    {
      ItemID = itemID;
    }

    /// <summary>
    /// Gets or sets the geoprocessing parameter portal item id.
    /// </summary>
    public string ItemID { get; set; }

    /// <summary>
    /// Serialised as {"itemID": ...}.
    /// </summary>
    internal override string ToJson()
    {
      StringBuilder sb = new StringBuilder();
      using (StringWriter sw = new StringWriter(sb))
      {
        using (JsonWriter jw = new JsonWriter(sw))
        {
          jw.StartObject();
          jw.WriteProperty("itemID", ItemID);
          jw.EndObject();
        }
      }

      return sb.ToString();
    }
  }
}
