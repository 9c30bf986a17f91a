using System;

namespace ExplorerCore
{
  /// <summary>
  /// Event args containing an embedded string tag.
  /// </summary>
  internal class SharingTagEventArgs : EventArgs
  {
    /// <summary>
    /// The tag is stored as given and may be null or empty.
    /// </summary>
    public SharingTagEventArgs(string tag)
    {
      Tag = tag;
    }

    public string Tag { get; set; }
  }
}
