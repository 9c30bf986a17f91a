/*
 * Fetches a batch job file uploaded to an ArcGIS Server service, checks that it is a batch job and
 * returns it as gzip bytes. DownloadBatchJobAndCompress either takes a direct URL or resolves an
 * upload item id through GetUploadedBatchJobFileUrl, which calls the service's uploads REST
 * endpoint via ExecuteRestRequest and reads server context from GetServerPropertyInfo. The
 * download is buffered in memory under a size cap by CopyUnkownSizeDataBetweenStreams and then
 * checked by the replaceable ValidatorDelegate. Gzip input is decompressed only for the check and
 * returned unchanged; any other input is compressed. Every request is built by PrepareWebRequest,
 * which adds the response format, the token and an optional proxy.
 */
using System; 
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.Script.Serialization;
using System.Xml;
using System.Xml.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SOESupport;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Engine.Utilities;
using Array = System.Array;

namespace ESRI.ReviewerServer.BatchValidation.Server
{
  /// <summary>
  /// Helper class for handling server tasks2 service file uploads.
  /// </summary>
  public class FileUploadHelper
  {
    #region Members
    /// <summary>
    /// Service name, type and optional folder make up the path of both the item commit URL and the
    /// download URL; a null folder means the service sits at the server root.
    /// </summary>
    private readonly string _serviceName;
    private readonly string _serviceType;
    private readonly string _serviceFolder;
    private readonly string _restUrl;
    private readonly string _webProxyUrl;
    private readonly bool _isRunningFromUnitTest;

    /// <summary>
    /// An implementation must return true only for an acceptable batch job and set errorMessage
    /// otherwise. It receives a stream at position 0 and may leave it anywhere, because the caller
    /// rewinds it before reading it again.
    /// </summary>
    public delegate bool ValidateRBJDelegate(Stream batchJobStream, out string errorMessage);

    /// <summary>
    /// Starts as the XML root check below; assigning null makes the next download throw when the
    /// delegate is invoked.
    /// </summary>
    private ValidateRBJDelegate _validatorDelegate = new ValidateRBJDelegate(DefaultValidateFullBatchJob);

    /// <summary>
    /// ValidatorDelegate. Can be set by consumers. If never set,
    /// defaults to DefaultValidateFullBatchJob.
    /// </summary>
    public ValidateRBJDelegate ValidatorDelegate
    {
      get { return _validatorDelegate; }
      set { _validatorDelegate = value; }
    }
    #endregion

    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="restUrl">Rest URL.</param>
    /// <param name="proxyUrl">Value of the proxy server configured in Sharing.</param>
    /// <param name="serviceName">The service name.</param>
    /// <param name="serviceType">The service type.</param>
    /// <param name="serviceFolder">The service folder. OPTIONAL</param>
    /// <param name="isRunningFromUnitTest">Set to true when this instance should ignore SOE Environment variables.
    /// This is a hack, but is necessary so that unit testing will work.</param>
    public FileUploadHelper(string restUrl, string serviceName, string serviceType, string serviceFolder = null, string proxyUrl = null, bool isRunningFromUnitTest = false)
    {
      _serviceName = serviceName;
      _serviceType = serviceType;
      _serviceFolder = serviceFolder;

      if (restUrl != null)
      {
        // Trailing slashes are trimmed so that the formatted download URL gets exactly one slash
        // before "directories". A null restUrl leaves _restUrl null.
        _restUrl = restUrl.TrimEnd('/');
      }

      _webProxyUrl = proxyUrl;
      _isRunningFromUnitTest = isRunningFromUnitTest;
    }
    #endregion

    /// <summary>
    /// Default function for validation if a file is an RBJ.
    /// Can be overridden by assigning the ValidatorDelegate.
    /// </summary>
    private static bool DefaultValidateFullBatchJob(Stream stream, out string errorMessage)
    {
      // Any failure, whether a parse error, a wrong root element or an unreadable stream, ends up
      // here as false with a message.
      bool validated = false;
      errorMessage = null;

      try
      {
        var settings = new XmlReaderSettings { ValidationType = ValidationType.None };

        // The reader settings leave CloseInput at its default of false, so the caller's stream
        // stays open after this block and can be rewound.
        using (var xReader = XmlReader.Create(stream, settings))
        {
          var xel = XElement.Load(xReader);
          // Accepts only a root element named BatchJobs whose namespace begins with the ArcGIS
          // schema prefix; any child content is ignored.
          validated = xel.Name.LocalName == "BatchJobs" &&
                      xel.Name.NamespaceName.StartsWith("http://www.esri.com/schemas/ArcGIS");
          if (!validated)
          {
            // On a wrong root, the first 100 bytes of the input are decoded and returned as the
            // message. A shorter stream leaves the remaining zero bytes in the text.
            var byteArr = new byte[100];
            stream.Position = 0;
            stream.Read(byteArr, 0, 100);
            errorMessage = EngineUtilities.Encoding.GetString(byteArr);
          }
        }
      }
      catch (Exception ex)
      {
        errorMessage = ex.Message;
        validated = false;
      }

      return validated;
    }

    /// <summary>
    /// A maxDownloadSizeInMB of 0 means the int.MaxValue cap; for example, 5 becomes 5 × 1024 ×
    /// 1024 = 5242880 bytes. The same cap applies to the download and to the decompressed size of a
    /// .gz file. The method returns null when the request yields no response or response stream.
    /// </summary>
    public byte[] DownloadBatchJobAndCompress(string batchJobFileUploadItemId, out string fileName, double maxDownloadSizeInMB = 0, string token = null)
    {
      string batchJobFileUploadUrl;

      // An absolute URL is downloaded directly. Anything else is treated as an upload item id and
      // resolved into the item's download URL, which also checks the .rbj or .gz extension.
      if (Uri.IsWellFormedUriString(batchJobFileUploadItemId, UriKind.Absolute))
      {
        batchJobFileUploadUrl = batchJobFileUploadItemId;
      }
      else
      {
        batchJobFileUploadUrl = GetUploadedBatchJobFileUrl(batchJobFileUploadItemId, token);
      }

      // The file name is the last segment of the download URL.
      fileName = Path.GetFileName(batchJobFileUploadUrl);

      var webRequest = PrepareWebRequest(batchJobFileUploadUrl, token);

      byte[] compressedData = null;
      MemoryStream rbjStream;

      using (var response = webRequest.GetResponse())
      {
        if (response == null)
        {
          return null;
        }

        using (var outStream = response.GetResponseStream())
        {
          if (outStream == null)
          {
            return null;
          }

          rbjStream = new MemoryStream();

          // if no max size given, allow 2GB uploads.
          if (maxDownloadSizeInMB == 0)
            CopyUnkownSizeDataBetweenStreams(outStream, rbjStream);
          else
            CopyUnkownSizeDataBetweenStreams(outStream, rbjStream,
                                             (int) (maxDownloadSizeInMB*1024*1024));
          outStream.Close();
        }
        response.Close();
      }

      using (rbjStream)
      {
        rbjStream.Position = 0;

        //if it's already compressed, check if it's compressed batch job file. 
        // if it is ,no need to continue compression, otherwise try to uncompress and validate it
        //extension can be only .rbj or .gz
        string fileExtension = Path.GetExtension(batchJobFileUploadUrl);
        // The extension is read from the download URL. For a URL given directly, any extension
        // other than .gz, including .rbj, takes the uncompressed branch.
        if (fileExtension != null && fileExtension.Equals(".gz", StringComparison.InvariantCultureIgnoreCase))
        {
          //Uncompress the file
          MemoryStream uncompressedData;
          // DecompressStream leaves uncompressedData at position 0, ready for the validator.
          DecompressStream(rbjStream, out uncompressedData, maxDownloadSizeInMB == 0 ? int.MaxValue : (int) (maxDownloadSizeInMB*1024*1024));
          //validate if uncompressed data is valid RBJ
          string errorMessage;
          if (!_validatorDelegate(uncompressedData, out errorMessage))
          {
            throw new ReviewerServerException(-1, ReviewerServerResources.UploadBJError + errorMessage);
          }

          // GetBuffer returns the whole internal buffer, which can be longer than the data.
          // Resizing to Length trims it, so the original gzip bytes are returned unchanged.
          compressedData = rbjStream.GetBuffer();
          Array.Resize(ref compressedData, (int)rbjStream.Length);
        }
        else
        {
          //validate if uncompressed data is valid RBJ
          string errorMessage;
          if (!_validatorDelegate(rbjStream, out errorMessage))
          {
            throw new ReviewerServerException(-1, ReviewerServerResources.UploadBJError + errorMessage);
          }

          // The validator has just consumed the stream, so it must be rewound or compression would
          // read nothing.
          rbjStream.Position = 0;
          CompressStream(rbjStream, out compressedData);
        }

        rbjStream.Close();
      }

      return compressedData;
    }

    /// <summary>
    /// The third GZipStream argument keeps memStream open after the gzip stream closes. Closing the
    /// gzip stream first flushes the final gzip block, which must happen before the buffer is read.
    /// Returns the compressed length, which equals compressedData.Length.
    /// </summary>
    private int CompressStream(Stream inputStream, out byte[] compressedData)
    {
      var compressedBytes = 0;
      using (var memStream = new MemoryStream())
      {
        using (var compressStream = new GZipStream(memStream, CompressionMode.Compress, true))
        {
          CopyUnkownSizeDataBetweenStreams(inputStream, compressStream);
          compressStream.Close();
        }

        compressedData = memStream.GetBuffer();
        compressedBytes = (int)memStream.Length;
        Array.Resize(ref compressedData, compressedBytes);
        memStream.Close();
      }
      return compressedBytes;
    }

    /// <summary>
    /// leaveOpen is true, so inputStream remains usable by the caller after decompression.
    /// </summary>
    private void DecompressStream(Stream inputStream, out MemoryStream decompressedData, int maxSizeInBytes)
    {
      using (var decompressStream = new GZipStream(inputStream, CompressionMode.Decompress, true))
      {
        decompressedData = new MemoryStream();
        CopyUnkownSizeDataBetweenStreams(decompressStream, decompressedData, maxSizeInBytes);
        decompressedData.Position = 0;
        decompressStream.Close();
      }
    }

    /// <summary>
    /// Copies in 1024-byte chunks and throws once the running total exceeds maxSizeInBytes; data
    /// already copied stays in outStream. With a cap of 2048, a 2048-byte input reads 1024, 1024
    /// and then 0, returning 2048. A 2049-byte input reaches 2049 on the third read and throws. The
    /// message reports the cap in kilobytes.
    /// </summary>
    private int CopyUnkownSizeDataBetweenStreams(Stream inStream, Stream outStream, int maxSizeInBytes = int.MaxValue)
    {
      var byteCount = 0;

      do
      {
        var bytes = new byte[1024];
        int actualReadBytes = inStream.Read(bytes, 0, 1024);

        if (actualReadBytes == 0)
        {
          return byteCount;
        }

        outStream.Write(bytes, 0, actualReadBytes);
        byteCount += actualReadBytes;
      } while (byteCount <= maxSizeInBytes);

      throw new Exception(string.Format(ReviewerServerResources.DataUploadSizeLimitError, maxSizeInBytes / 1024));
    }

    private string GetUploadedBatchJobFileUrl(string batchJobFileUploadItemId, string token)
    {
      string itemCommitUrl;
      // Outside unit tests this is the server's request context URL; inside them it is the part of
      // _restUrl before "rest".
      var serverUrl = GetServerPropertyInfo("requestcontexturl");
      // This is the URL for the item commit operation. http://host/arcgis/rest/services/{serviceName}/{serviceType}/uploads/{itemId}
      if (_serviceFolder == null)
        itemCommitUrl = $"{serverUrl}/rest/services/{_serviceName}/{_serviceType}/uploads/{batchJobFileUploadItemId}";
      else
        itemCommitUrl =
          $"{serverUrl}/rest/services/{_serviceFolder}/{_serviceName}/{_serviceType}/uploads/{batchJobFileUploadItemId}";

      var uploadJsonString = ExecuteRestRequest(itemCommitUrl, token);

      var serializer = new JavaScriptSerializer();

      UploadItem committedItem = serializer.Deserialize<UploadItem>(uploadJsonString);

      // A missing itemID means the commit failed. If the JSON has an error object, its code and
      // message replace the default -1 and are appended to the text.
      if (committedItem.itemID == null)
      {
        int errCode = -1;
        string errMsg = string.Format(ReviewerServerResources.ErrorParsingUploadedFileItem, batchJobFileUploadItemId);
        var contents = serializer.DeserializeObject(uploadJsonString) as Dictionary<string, object>;
        if (contents != null && contents.ContainsKey("error") && contents["error"] != null)
        {
          var error = contents["error"] as Dictionary<string, object>;
          if (error != null)
          {
            errCode = (int)error["code"];
            errMsg = errMsg + " Server response: " + (string)error["message"];
          }
        }

        throw new ReviewerServerException(errCode, errMsg);
      }

      // Only the committed item's name is checked here, case-insensitively, against .rbj and .gz.
      string committedItemExt = Path.GetExtension(committedItem.itemName);

      // uploaded file can be either compressed or uncompressed RBJ.
      if (string.IsNullOrEmpty(committedItemExt) ||  
        !(committedItemExt.Equals(".rbj", StringComparison.CurrentCultureIgnoreCase) ||
        committedItemExt.Equals(".gz", StringComparison.CurrentCultureIgnoreCase)))
      {
        throw new ReviewerServerException(-1,
                                          string.Format(
                                            ReviewerServerResources.UploadError_InvalidFileExtension,
                                            committedItem.itemName));
      }

      // Construct the download url for committed item.
      if (_serviceFolder == null)
        return string.Format(@"{0}/directories/arcgisuploads/services/{1}.{2}/{3}/{4}", _restUrl, _serviceName, _serviceType,
                             committedItem.itemID, committedItem.itemName);
      // For example, folder "F", service "Svc", type "MapServer", item "i1" and name "job.rbj"
      // give {restUrl}/directories/arcgisuploads/services/F/Svc.MapServer/i1/job.rbj.
      return string.Format(@"{0}/directories/arcgisuploads/services/{1}/{2}.{3}/{4}/{5}", _restUrl, _serviceFolder, _serviceName, _serviceType,
                             committedItem.itemID, committedItem.itemName);
    }

    private WebRequest PrepareWebRequest(string url, string token)
    {
      // NOTE: UrlBuilder cannot append to the URL if there is no query string. So ensure we
      // provide "f=pjson" by default.
      //
      var urlQuery = @"f=pjson";
      // The query is always rebuilt as f=pjson, then the token, then any query already in the URL.
      // For example, "…?a=1" with token "t" becomes "f=pjson&token=t&a=1".
      if (!string.IsNullOrEmpty(token))
      {
        urlQuery += $@"&token={token}";
      }

      UriBuilder ubuilder = new UriBuilder(url);
      if (!string.IsNullOrEmpty(ubuilder.Query))
      {
        // remove the first ? char and then append additional args.
        urlQuery += "&" + ubuilder.Query.Substring(1);
      }

      ubuilder.Query = urlQuery;
      // Certificate validation and protocols are set on ServicePointManager, which applies
      // process-wide and not just to this request.
      WebRequest webRequest = WebRequest.Create(ubuilder.Uri);

      if (ubuilder.Uri.Scheme.ToLowerInvariant() == "https")
      {
        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls |
                                               SecurityProtocolType.Tls11 |
                                               SecurityProtocolType.Tls12;

        ServicePointManager.ServerCertificateValidationCallback = CertificateValidationCallBack;
      }

      webRequest.Method = "GET";

      if (!string.IsNullOrEmpty(_webProxyUrl))
      {
        // The proxy is set only when one was configured; otherwise the WebRequest default is kept.
        webRequest.Proxy = new WebProxy(_webProxyUrl);
      }

      return webRequest;
    }

    private string ExecuteRestRequest(string url, string token)
    {
      var webRequest = PrepareWebRequest(url, token);

      // The Referer comes from the server's current request properties and may be null if they
      // cannot be read.
      var referer = GetServerPropertyInfo("requestproperties");
      ((HttpWebRequest)webRequest).Referer = referer;
      // Default credentials let the call authenticate as the server process identity in addition
      // to any token in the query.
      webRequest.UseDefaultCredentials = true;
      string response = null;

      using (var webResp = webRequest.GetResponse())
      {
        if (webResp == null)
        {
          return response;
        }

        using (var stream = webResp.GetResponseStream())
        {
          if (stream != null)
            response = new StreamReader(stream).ReadToEnd();
        }

        webResp.Close();
      }

      return response;
    }

    /// <summary>
    /// Reads a property of the current server request from the ArcGIS environment found by the
    /// fixed UID. "requestcontexturl" is returned as is, while any other property is parsed as JSON
    /// and only its "referer" value is returned. Any exception while reading or parsing yields
    /// null.
    /// </summary>
    private string GetServerPropertyInfo(string propertyName)
    {
      //Skip this for unit testing.
      if (_isRunningFromUnitTest)
        return _restUrl.Split(new[] { @"rest" }, StringSplitOptions.None)[0];
      UID uid = new UIDClass();
      uid.Value = @"{32D4C328-E473-4615-922C-63C108F55E60}";
      IEnvironmentManager envManager = (IEnvironmentManager)Activator.CreateInstance(Type.GetTypeFromProgID("esriSystem.EnvironmentManager"));
      var serverEnv = envManager.GetEnvironment(uid) as ESRI.ArcGIS.esriSystem.IServerEnvironment3;
      IPropertySet ps = serverEnv.Properties;
      try
      {
        var val = Convert.ToString(ps.GetProperty(propertyName));
        // The comparison is ordinal and case-sensitive, so other spellings go through JSON
        // parsing.
        if (string.Equals(@"requestcontexturl", propertyName))
          return val;

        var jObj = new JsonObject(val);
        string reffer = null;
        jObj.TryGetString(@"referer", out reffer);
        return reffer;
      }
      catch (Exception)
      {
        return null;
      }
    }

    private static bool CertificateValidationCallBack(object sender, X509Certificate certificate, X509Chain chain,
                                                     SslPolicyErrors sslPolicyErrors)
    {
      if (sslPolicyErrors == SslPolicyErrors.None)
        return true;

      if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateChainErrors) != 0)
      {
        if (chain != null && chain.ChainStatus != null)
        {
          foreach (var status in chain.ChainStatus)
          {
            if ((certificate.Subject == certificate.Issuer) &&
                (status.Status == X509ChainStatusFlags.UntrustedRoot))
            {
              continue;
            }

            if (status.Status != X509ChainStatusFlags.NoError)
            {
              return false;
            }
          }
        }
        return true;
      }
      return false;
    }

    #region Classes
    /// <summary>
    /// Field names match the keys of the commit response JSON so that JavaScriptSerializer can fill
    /// them; only itemID and itemName are read.
    /// </summary>
    class UploadItem
    {
      public string itemID;
      public string itemName;
      public string description;
      public long date;
      public bool committed;
    }
    #endregion
  }
}
