/*
 * Converts LabelPlacement values to server placement names and back purely by text substitution on
 * the enum name.
 */
using System;

namespace Esri.ArcGISRuntime.Layers
{
  internal static class LabelPlacementFormatting
  {
    public static string ToServerString(LabelPlacement labelPlacement)
    {
      return "esriServer" + labelPlacement.ToString().Replace("Point", "PointLabelPlacement").Replace("Line", "LinePlacement").Replace("Polygon", "PolygonPlacement");
    }

    public static LabelPlacement ParseServerString(string serverLabelPlacement)
    {
      if (string.IsNullOrEmpty(serverLabelPlacement))
        throw new ArgumentException("Invalid label placement string.", "serverLabelPlacement");
      // Order matters: LabelPlacement is removed before Placement, so a name ending in
      // PointLabelPlacement loses the whole suffix. Enum.Parse is case-sensitive and throws for
      // any leftover text that is not an enum name.
      string str = serverLabelPlacement.Replace("esriServer", string.Empty).Replace("LabelPlacement", string.Empty).Replace("Placement", string.Empty);
      return (LabelPlacement) Enum.Parse(typeof (LabelPlacement), str, false);
    }
  }
}
