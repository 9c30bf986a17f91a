namespace ESRI.ArcGIS.SOESupport
{
  using System;

  /// <summary>
  /// Exception thrown by SOE code to report an error with a message.
  /// </summary>
  public class RestErrorException : Exception
  {
    /// <summary>
    /// When it reaches HandleRESTRequest, its message becomes the error JSON's message, with code
    /// 500.
    /// </summary>
    public RestErrorException(string msg)
      : base(msg)
    { }
  }
}
