using System;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Event arguments for the group layer changed event.
  /// </summary>
  internal class GroupLayersChangedEventArgs : EventArgs
  {
    /// <summary>
    /// Gets or sets the added layers.
    /// </summary>
    public IList<Layer> Added { get; set; }

    /// <summary>
    /// Gets or sets the removed layers.
    /// </summary>
    public IList<Layer> Removed { get; set; }
  }
}
