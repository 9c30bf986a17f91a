using System;

namespace ESRI.ArcGIS.Client.Tasks
{
   
  /// <summary>
  /// Exception thrown when adding, deleting or updating a graphic.
  /// </summary>
  public sealed class EditException : Exception
  {
    /// <summary>
    /// The description becomes the exception's Message. The constructor is internal, so only this
    /// library throws it.
    /// </summary>
    internal EditException(string description) : base(description)
    {
    }
  }
}
