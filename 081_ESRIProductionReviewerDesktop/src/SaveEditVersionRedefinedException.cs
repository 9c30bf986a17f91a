using System;

namespace ESRI.Production.Reviewer.Desktop
{
  /// <summary>
  /// Adds nothing beyond System.Exception; the three constructors mirror its standard ones.
  /// </summary>
  [Serializable()]
  public class SaveEditVersionRedefinedException : System.Exception
  {
    public SaveEditVersionRedefinedException()
      : base() { }

    public SaveEditVersionRedefinedException(string message)
      : base(message) { }

    public SaveEditVersionRedefinedException(string message, System.Exception inner)
      : base(message, inner) { }
  }
}
