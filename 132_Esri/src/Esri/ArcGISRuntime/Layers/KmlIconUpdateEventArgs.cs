using System;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Event arguments for the Icon updated event.
  /// </summary>
  class KmlIconUpdateEventArgs : EventArgs
  {
    #region Construction

    /// <summary>
    /// Constructor for the event args.
    /// </summary>
    /// <param name="iconID">ID of the icon being updated. </param>
    internal KmlIconUpdateEventArgs(int iconID)
    {
      // -1 clears the cached icon on every feature in the subtree; any other value clears only
      // features using that ID.
      IconID = iconID;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets the ID of the Icon.
    /// </summary>
    internal int IconID { get; private set; }

    #endregion
  }
}
