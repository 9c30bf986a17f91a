using System;
using System.Web;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
  /// <summary>
  /// An exception indicating that an error occurred while requesting a new token.
  /// </summary>
  [Serializable]
  public class TokenRequestException : System.ApplicationException
  {
    public TokenRequestException() { }

    /// <summary>
    /// Keeps the underlying failure as InnerException.
    /// </summary>
    public TokenRequestException(
        string message, Exception exception) : base(message, exception) { }

    /// <summary>
    /// The serializer calls this when deserializing; without it, a serialized instance cannot be
    /// rebuilt on the receiving side.
    /// </summary>
    protected TokenRequestException(
        SerializationInfo info, StreamingContext ctxt) : base (info, ctxt) { }
  }
}
