using System.Net;
using System.IO;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
  internal class CustomWebRequest : WebRequest
  {
    private Stream _stream;
    private string _contentType;
    private string _method;
    /// <summary>
    /// Starts as an empty collection, so callers can add headers without assigning one first.
    /// </summary>
    private WebHeaderCollection _headers = new WebHeaderCollection();

    public CustomWebRequest(Stream stream)
    {
      _stream = stream;
    }
    public override Stream GetRequestStream()
    {
      return _stream;
    }
    public override string ContentType
    {
      get
      {
        return _contentType;
      }
      set
      {
        _contentType = value;
      }
    }
    public override string Method
    {
      get
      {
        return _method;
      }
      set
      {
        _method = value;
      }
    }
    public override WebHeaderCollection Headers
    {
      get
      {
        return _headers;
      }
      set
      {
        _headers = value;
      }
    }
  }
}
