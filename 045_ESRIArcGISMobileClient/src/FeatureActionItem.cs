using System;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// FeatureActionItem class
  /// </summary>
  public class FeatureActionItem : ActionItem<string, FeatureActionDelegate>
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public FeatureActionItem()
    {
      // The parameterless constructor always throws, so every item must be built with at least an
      // id.
      throw new InvalidOperationException();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public FeatureActionItem(string id)
      : base(id)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public FeatureActionItem(string id, string caption, FeatureActionDelegate action)
      : base(id, caption, action)
    {
    }
  }
}
