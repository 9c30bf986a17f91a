using System;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Arguments sent when a KmlNetwork lin message is sent.
  /// </summary>
  public sealed class KmlNetworkLinkControlMessageEventArgs : EventArgs
  {
    #region Properties

    /// <summary>
    /// Set only by the constructor; handlers cannot change it.
    /// </summary>
    public string Message { get; private set; }

    #endregion

    #region Construction

    /// <summary>
    /// Internal, so only the library creates these arguments.
    /// </summary>
    internal KmlNetworkLinkControlMessageEventArgs(string message)
    {
      Message = message;
    }

    #endregion
  }
}
