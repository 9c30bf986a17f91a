namespace ESRI.ArcGIS.SOESupport
{
  using System;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Linq;
  using System.Net;
  using System.Text;
  using esriSystem;

  /// <summary>
  /// This class encapsulates the SOE runtime plumbing. It implements the
  /// <see cref="IRESTRequestHandler"/> interface which ArcGIS Server uses to dispatch
  /// incoming requests.
  /// 
  /// The SOE embeds an instance of this class and delegates to it in methods that are
  /// required in its extension points.
  /// </summary>
  public sealed class SoeRestImpl : IRESTRequestHandler
  {
    private string soeName;
    private ServerLogger logger;

    /// <summary>
    /// The dispatcher.
    /// </summary>
    /// <remarks>
    /// The <see cref="RestDispatcher"/> instance which is responsible for processing REST
    /// requests. This member is here for unit testing purposes. You should not need it 
    /// for regular SOE development.
    /// </remarks>
    internal RestDispatcher Dispatcher;

    /// <summary>
    /// The root resource.
    /// </summary>
    /// <remarks>
    /// The root resource is structure that defines all the resources and operations on those
    /// resources offered by the SOE. This member is here for unit testing purposes. You 
    /// should not need it for regular SOE development.
    /// </remarks>
    internal RestResource RootResource;

    public SoeRestImpl(string soeName, RestResource rootResource)
    {
      // soeName appears in every log label through GetLogMessageHeader.
      this.soeName = soeName;
      this.logger = new ServerLogger();

      // The root is kept so GetSchema serializes the same tree the dispatcher routes on.
      this.RootResource = rootResource;

      // wire in the dispatcher's event capabilities check delegate function.
      this.Dispatcher = new RestDispatcher(rootResource, GetLogMessageHeader, CheckCapabilities);
    }

    // For unit testing only
    public SoeRestImpl(string soeName, RestResource rootResource, CheckCapabilityHandler checkCaps)
    {
      // This has the same wiring as the other constructor, but the supplied delegate replaces the
      // built-in capability check.
      this.soeName = soeName;
      this.logger = new ServerLogger();

      this.RootResource = rootResource;

      // wire in the dispatcher's event capabilities check delegate function.
      this.Dispatcher = new RestDispatcher(rootResource, GetLogMessageHeader, checkCaps);
    }

    internal string GetLogMessageHeader(string resourceName, string operationName)
    {
      // This produces the label used by every log line for a request, e.g. SOE "Geo", resource
      // "layers" and operation "query" give "SOE Geo, Resouce: layers, Operation: query".
      return string.Format("SOE {0}, Resouce: {1}, Operation: {2}", this.soeName, resourceName, operationName);
    }

    #region Implementation of ESRI.ArcGIS.esriSystem.IRESTRequestHandler

    /// <summary>
    /// <para mt="true">Processes REST requests from ArcGIS Server fed to the SOE.</para>
    /// <para mt="true">Uses dispatcher created at DCOM activation to process REST
    /// requests.</para>
    /// <para mt="true">Gracefully handles all exceptions while processing a request
    /// and periodically logs server messages for debugging.</para>
    /// </summary>
    /// <param name="capabilities">Service capabilities as provided by the SOE/SOI. 
    /// Typical capability strings include "Create", "Delete", "Query", "Update", "Editing", etc. 
    /// Passed in the Server Object Context, this string indicates the capabilities enabled on
    /// the SOE via ArcGIS Server Manager's Service Editor administration interface.</param>
    /// <param name="resourceName">Name of the resource to process. This corresponds to the list
    /// of resources the SOE declared by implementing the <see cref="IRESTRequestHandler.GetSchema"/> method.</param>
    /// <param name="operationName">Name of operation to execute on the resource. This corresponds to the 
    /// list of operations the SOE declared by implementing the <see cref="IRESTRequestHandler.GetSchema"/> 
    /// method.</param>
    /// <param name="operationInput">Input parameters for the operation. The contents depend on the 
    /// operation.</param>
    /// <param name="outputFormat">Response format.</param>
    /// <param name="requestProperties">Properties mainly used for later processing the request, 
    /// such as for mapping responses to HTTP headers. See Remarks section for more details.</param>
    /// <param name="responseProperties">Properties mainly used for later processing the response, 
    /// such as by serviceadmin/manager. See Remarks section for more details.</param>
    /// <returns>The REST response as a byte array encoded in the charset specified in the request 's 
    /// Content-Type header.</returns>
    /// <devdoc>
    /// <para>Input parameters are provided by the server. The SOE itself does not parse
    /// the composite URI to decide how the request should be processed. The server also
    /// parses out vital information and supplies it as properties which are described 
    /// below.</para>
    /// <para>Request properties are sent by the web server and roughly correspond to
    /// given HTTP headers.</para>
    /// <para>The server supplies the following request properties:
    /// <list type="table">
    ///   <listheader>
    ///     <term>Key </term>
    ///     <description>Value</description>
    ///   </listheader>
    ///   <item>
    ///     <term>User-Agent</term>
    ///     <description>Contains the name of the user agent (browser or client) 
    ///     making this request.</description>
    ///   </item>
    ///   <item>
    ///     <term>Content-Type</term>
    ///     <description>Value for this key verbatim as sent by client. It determines 
    ///     how the servlets interacting with this SOE should decode input.</description>
    ///   </item>
    ///   <item>
    ///     <term>Referer</term>
    ///     <description>The URL of the requested page. This header is sent by the 
    ///     web browser.</description>
    ///   </item>
    ///   <item>
    ///     <term>IsClientSecure</term>
    ///     <description>Possible values for this key are "true" and "false". If true,
    ///     the request came over an encrypted channel (HTTPS).</description>
    ///   </item>
    /// </list>
    /// </para>
    /// <para>The SOE sends back the byte array as the response to the client. The response
    /// is preceded by response properties which are written back as well. Since the client
    /// is a servlet and does not understand response properties supplied by the SOE, the 
    /// server also supplies the following response properties:
    /// <list type="table">
    ///   <listheader>
    ///     <term>Key </term>
    ///     <description>Value</description>
    ///   </listheader>
    ///   <item>
    ///     <term>ResponseResourceName </term>
    ///     <description>Name of the resource for which this response is generated.
    ///     This is the resource name the request came in on.</description>
    ///   </item>
    ///   <item>
    ///     <term>ResponseOperationName</term>
    ///     <description>Name of the operation for which response is generated.
    ///     This is the operation the client request contained.</description>
    ///   </item>
    ///   <item>
    ///     <term>ResponseContentType</term>
    ///     <description>Content type of this response. Client should use this
    ///     response property to decode the byte array returned by the SOE.</description>
    ///   </item>
    ///   <item>
    ///     <term>ResponseHttpStatusCode</term>
    ///     <description>HTTP status code. It is 200 for all valid responses and more
    ///     specific HTTP codes for error responses.</description>
    ///   </item>
    ///   <item>
    ///     <term>HtmlInErrors</term>
    ///     <description>If the SOE sets a value of true, exceptions encountered while
    ///     processing the request will be rendered as HTML pages. If it sets a value
    ///     of false, the exceptions will be rendered as JSON or XML depending on the
    ///     requested output type.</description>
    ///   </item>
    /// </list>
    /// </para>
    /// </devdoc>
    byte[] IRESTRequestHandler.HandleRESTRequest(string capabilities, string resourceName, string operationName,
          string operationInput, string outputFormat, string requestProperties, out string responseProperties)
    {
      // An out parameter must be assigned on every path, and this covers the failure paths, where
      // Dispatch may not have set it.
      responseProperties = null;
      AutoTimer timer = new AutoTimer();
      string operation = GetLogMessageHeader(resourceName, operationName);
      // The request is logged before dispatch, so it appears even when processing fails.
      this.logger.LogRequest(operation, operationInput);

      // Make assuption it is going to pass.
      bool passed = true;

      // If it doesn't pass, we will need to capture the passed flag and the 
      // exception message so we can generate useful responsePropeties and return
      // messages.
      string exceptionMessage = null;
      // The status stays 200 only when no exception is caught.
      HttpStatusCode httpStatus = HttpStatusCode.OK;

      // The buffer where the response is going to be written.
      byte[] responseBuffer = null;

      // To handle every conceivable exception thrown from everywhere, the type
      // system makes it necessary to catch System.Exception or else resort to
      // multiple catch blocks each handling a specific exception. A compliance
      // tool like FxCop will flag this up as an error, and rightfully so.
      // So be it, catch the wretched thing!
      try
      {
        // Now log an info message before calling the dispatcher...
        this.logger.LogMessage(ServerLogger.msgType.infoSimple, operation, 
            -1, operation + " has started.");

        // On normal return Dispatch has assigned responseProperties, since it is an out argument.
        responseBuffer = this.Dispatcher.Dispatch(
                            capabilities,
                            resourceName,
                            operationName,
                            operationInput,
                            outputFormat,
                            requestProperties,
                            out responseProperties);

        // The completion message carries the elapsed time; the start message has none.
        this.logger.LogMessage(ServerLogger.msgType.infoSimple, operation, 
            -1, timer.Elapsed, operation + " has completed.");
      }
      catch (ArgumentException ae)
      {
        // ArgumentException is caught first, so its subclasses such as ArgumentNullException also
        // map to 400 Bad Request.
        passed = false;
        exceptionMessage = ae.Message;
        httpStatus = HttpStatusCode.BadRequest;
      }
      catch (ResourceOrOperationNotFoundException rne)
      {
        // This maps to 404, and given the catch order it only lands here if it is not an
        // ArgumentException.
        passed = false;
        exceptionMessage = rne.Message;
        httpStatus = HttpStatusCode.NotFound;
      }
      catch (CapabilityNotEnabledException cne)
      {
        // This maps to 403 Forbidden.
        passed = false;
        exceptionMessage = cne.Message;
        httpStatus = HttpStatusCode.Forbidden;
      }
      catch (Exception ex)
      {
        // Anything else, including RestErrorException thrown by SOE code, becomes 500, with its
        // message passed on to the client.
        passed = false;
        exceptionMessage = ex.Message;
        httpStatus = HttpStatusCode.InternalServerError;
      }

      // Only successful responses are logged with their size; failures are logged as errors below.
      if (passed)
      {
        // Log the SOE response...
        this.logger.LogResponse(operation, responseBuffer, timer.Elapsed);
      }
      else
      {
        // Format the response properties to indicate a failure
        RestResponseProperties respProps = new RestResponseProperties();
        // On failure, any response properties set during dispatch are discarded and replaced by an
        // error-only set.
        respProps.IsError = true;

        responseProperties = respProps.ToString();
        // The failure is logged with code -1 and the time elapsed up to the exception.
        this.logger.LogMessage(ServerLogger.msgType.error, operation + " has failed.", -1, timer.Elapsed, exceptionMessage);

        // Format the response to indicate a failure
        string errorJson = CreateJsonError((int)httpStatus, exceptionMessage);

        // Convert the string in output format to byte array
        responseBuffer = System.Text.Encoding.UTF8.GetBytes(errorJson);
      }

      // On failure the body is always JSON in UTF-8, whatever outputFormat asked for; on success
      // the dispatcher's buffer is returned unchanged.
      return responseBuffer;
    }

    string IRESTRequestHandler.GetSchema()
    {
      // Without a root resource there is no schema to publish, so the call fails instead of
      // returning empty JSON.
      if (this.RootResource == null)
      {
        throw new InvalidOperationException("RootResource not set.");
      }

      // The whole resource tree is serialized again on each call.
      return this.RootResource.ToJsonObject().ToJson();
    }

    #endregion

    private static string CreateJsonError(int code, string message)
    {
      // This yields {"error":{"code":404,"message":"..."}} for a not-found failure; code is the
      // numeric HTTP status.
      JsonObject errObj = new JsonObject();
      errObj.AddLong("code", code);
      errObj.AddString("message", message);

      JsonObject errHolder = new JsonObject();
      errHolder.AddJsonObject("error", errObj);

      // Return the REST error JSON back to the client
      return errHolder.ToJson();
    }

    /// <summary>
    /// Verifies if the service is configured with the resource or operation's required capabilities. 
    /// </summary>
    /// <param name="configCapabilities">The service instance capabilities string.</param>
    /// <param name="requiredCapability">The capability required to access the resource or operation.</param>
    /// <param name="resourceOrOperation">The resource or operation being accessed.</param>
    /// <param name="boundVariables">The boundVariables in the URI path, if any.</param>
    /// <param name="operInput">The operInput containing the URL query parameters, if any.</param>
    /// <param name="requestProperties">The request properties encoded as NameValue pairs.</param>
    /// <returns>A bool stating if the service has the required capabilities.</returns>
    private bool CheckCapabilities(String configCapabilities, String requiredCapability, object resourceOrOperation,
      NameValueCollection boundVariables,
      JsonObject operInput,
      String requestProperties)
    {
      // If there is no required capability, we don't need to check anything so return true;
      if (string.IsNullOrEmpty(requiredCapability))
      {
        // A resource or operation without a required capability is open even when the service
        // lists no capabilities.
        return true;
      }

      // configCapabilities should never be null, but as a failsafe, we will assume we don't have 
      // the required capability and fail via returning false.
      if (string.IsNullOrEmpty(configCapabilities))
      {
        return false;
      }

      // Split the capabilities that we got in (typical comma delimited string) and check to see if 
      // we have the capability needed
      HashSet<String> caps = new HashSet<String>(configCapabilities.ToLowerInvariant().Split(','));

      // Return the outcome of checking if the service has the capabilitity.
      if (!caps.Contains(requiredCapability))
      {
        // Only the configured list is lowercased here, and the required value is compared as
        // given, which RestResource already stores in lowercase. For "Query,Map" the set is
        // {"query", "map"}.
        return false;
      }

      return true;
    }
  }
}
