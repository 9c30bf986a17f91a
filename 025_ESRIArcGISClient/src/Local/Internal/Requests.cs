using System;
using System.Text;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Threading;
using ESRI.ArcGIS.Client.Local.Internal;

namespace ESRI.ArcGIS.Client.Local.Internal
{
  /// <summary>
  /// Builds form-encoded REST requests, sends them by GET or POST in sync or async mode, and hands
  /// every outcome to a single callback, whether a parsed response, a server error, a transport
  /// error or a cancellation.
  /// </summary>
  static class Requests
  {
    /// <summary>Ever-increasing integer used for unique request IDs for logging.</summary>
    private static int _requestId;

    /// <summary>
    /// A null value yields the bare key with no "=", so the parameter is still sent, as a flag.
    /// </summary>
    private static string MakeQueryParamString(string key, string val)
    {
      if (val == null)
      {
        return key;
      }
      else
      {
        return key + "=" + val;
      }
    }

    /// <summary>Send a request to the REST endpoint.  Note that this is not specific to SDE.</summary>
    /// <typeparam name="TExpectedResponse">Expected response body type.</typeparam>
    /// <param name="url">Target URL.</param>
    /// <param name="queryParameters">Query parameters.</param>
    /// <param name="post">True if a POST should be used; False if a GET should be used.</param>
    /// <param name="mode">Synchronous or asynchronous.</param>
    /// <param name="callback">Callback for when a response or error has arrived. In synchronous mode, this is called before the function returns.</param>
    internal static void Start<TExpectedResponse>(
      string url,
      QueryParameters queryParameters,
      bool post,
      MethodMode mode, 
      Action<TExpectedResponse, RequestInfo> callback)
    {
      // A null parameter set is replaced so the "f" entry below can always be added; a
      // caller-supplied set is changed in place and keeps these entries afterwards.
      if (queryParameters == null)
      {
        queryParameters = new QueryParameters();
      }
      
      // Ask for JSON no matter what
      queryParameters["f"] = "json";
      
      // Only GETs carry the parameters in the URL, so only they can be served from a cache; a new
      // tick count each call makes every GET URL unique.
      if (!post)
      {
        // To keep caching from killing a GET, add a time-dependent value
        queryParameters["tstmp"] = DateTime.Now.Ticks.ToString();
      }

      // Values are URL-encoded but keys are not, so keys must already be safe for a query string.
      string queryParamsString = String.Join("&", 
        (from kvp in queryParameters select MakeQueryParamString(kvp.Key, HttpUtility.UrlEncode(kvp.Value))).ToArray());

      // The new ID is not stored or passed on, so the counter only advances; Interlocked keeps the
      // increments correct across threads.
      Interlocked.Increment(ref _requestId);
      
      var wc = new WebClientTimeout();
      wc.Encoding = System.Text.Encoding.UTF8;
      // Milliseconds: a request the local server does not answer fails after two minutes.
      wc.Timeout = 120000;
      
      if (post)
      {
        // POST sends the parameters as the request body, so the URL is used as given; new Uri
        // throws for a malformed URL before any request is made.
        Uri address = new Uri(url);
        wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
        
        if (mode == MethodMode.Async)
        {
          // The handler is attached before the upload starts so that a fast completion is not
          // missed.
          wc.UploadStringCompleted += (s, e) =>
          {
            LocalServer.Log.Trace("POST async response {0}", address.PathAndQuery);
            
            // When this is called, may not be on the UI thread
            ProcessResponse(
              url, 
              queryParamsString,
              e.Error,
              e.Cancelled,
              e.Error == null ? e.Result : null,
              callback);
          };
                    
          LocalServer.Log.Trace("POST async {0}", address.PathAndQuery);
          wc.UploadStringAsync(address, queryParamsString);
        }
        else
        {
          // Sync mode catches every exception so that failures reach the callback the same way
          // async failures do, and Start itself does not throw for transport errors.
          Exception executionError = null;
          string result = null;
          try
          {
            LocalServer.Log.Trace("POST sync {0}", address.PathAndQuery);
            result = wc.UploadString(address, queryParamsString);
          }
          catch (Exception ex)
          {
            executionError = ex;
          }

          ProcessResponse(
            url, 
            queryParamsString,
            executionError,
            false, 
            result, 
            callback);
        }
      }
      else
      {
        // The URL is expected to carry no query string of its own, since "?" is always appended.
        Uri address = new Uri(url + "?" + queryParamsString);
        
        if (mode == MethodMode.Async)
        {
          wc.DownloadStringCompleted += (s, e) =>
          {
            LocalServer.Log.Trace("GET async response {0}", address.PathAndQuery);
            
            // When this is called, may not be on the UI thread
            ProcessResponse(
              url, 
              queryParamsString,
              e.Error,
              e.Cancelled,
              e.Error == null ? e.Result : null,
              callback);
          };
          
          LocalServer.Log.Trace("GET async {0}", address.PathAndQuery);
          wc.DownloadStringAsync(address);
        }
        else
        {
          Exception executionError = null;
          string result = null;
          try
          {
            LocalServer.Log.Trace("GET sync {0}", address.PathAndQuery);
            result = wc.DownloadString(address);
          }
          catch (Exception ex)
          {
            executionError = ex;
          }

          ProcessResponse(
            url,
            queryParamsString,
            executionError,
            false, 
            result, 
            callback);
        }
      }
    }

    /// <summary>
    /// Turns a raw outcome into a RequestInfo and always invokes the callback exactly once; the
    /// response is left at default whenever Error is set.
    /// </summary>
    private static void ProcessResponse<TExpectedResponse>(string url, string queryParameters, Exception err, bool cancelled, string result, Action<TExpectedResponse, RequestInfo> callback)
    {
      // Stays default (null for reference types) unless deserialization succeeds.
      TExpectedResponse response = default(TExpectedResponse);
      
      var ex = new RequestInfo()
      {
        Error = err,
        ResponseBody = result,
        RequestQueryParameters = queryParameters,
        RequestUrl = url
      };
      
      // Check for errors
      if (err == null)
      {
        // This is checked only when err is null; an async cancellation that also reports an error
        // keeps that error.
        if (cancelled)
        {
          ex.Error = new LocalServerException(Properties.Resources.Server_ARequestToTheLocalServerWasCancelled);
        }
        else if (String.IsNullOrEmpty(result))
        {
          // A null or empty body counts as a failure even with no transport error, because there
          // is nothing to deserialize.
          ex.Error = new LocalServerException(Properties.Resources.Server_AUnexpectedEmptyResponseWasReturnedFromTheLocalServer);
        }
        else
        {
          // Check first in beginning of string to avoid paying too much on big strings
          if (result.Substring(0, Math.Min(50, result.Length)).IndexOf("\"error\"", StringComparison.Ordinal) >= 0)
          {
            // Use a try method that doesn't throw or log an exception on failure
            ErrorResponse serviceErr = Json.TryDeserialize<ErrorResponse>(result);

            // If the body only looks like an error but does not parse as an ErrorResponse, it
            // falls through and is parsed as the expected type.
            if (serviceErr != null)
            {
              ex.Error = new LocalServerException(serviceErr);
            }
          }

          if (ex.Error == null)
          {
            try
            {

              // A parse failure is reported through RequestInfo.Error and is not rethrown.
              response = Json.Deserialize<TExpectedResponse>(result);
            }
            catch (Exception jsonEx)
            {
              ex.Error = jsonEx;
            }
          }
        }
      }
      else if (LocalServerException.ExceptionIndicatesThatServerIsDown(err))
      {
        // Transport errors that mean the server is unreachable are swapped for a dedicated
        // exception; other errors pass through unchanged.
        ex.Error = LocalServerException.CreateServerDownException(err);
      }
            
      // This runs on whatever thread completed the request, which in async mode may not be the UI
      // thread.
      callback(response, ex);
    }
  }
}
