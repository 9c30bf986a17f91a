using System;

namespace ESRI.Production.Reviewer.Desktop
{
  /// <summary>
  /// Adds nothing beyond System.Exception; the three constructors mirror its standard ones.
  /// </summary>
  [Serializable()]
  public class SaveEditConflictException : System.Exception
  {
    public SaveEditConflictException()
      : base() { }

    public SaveEditConflictException(string message)
      : base(message) { }

    public SaveEditConflictException(string message, System.Exception inner)
      : base(message, inner) { }
  }
}
