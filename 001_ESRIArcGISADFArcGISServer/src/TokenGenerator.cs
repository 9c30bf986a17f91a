/*
 * Obtains, caches and attaches ArcGIS Server tokens. GetHttpProxyWithTokenInfo is the main path:
 * it finds the catalog's token service URL, picks a token from the caller, the catalog URL's query
 * or a POST to the token service, appends it to the resource URL and builds an HttpProxy. Tokens
 * and token service URLs are cached in two dictionaries kept in the current HTTP session when
 * there is one, and in static dictionaries otherwise. RefreshToken and TokenExpired clear a cached
 * token only while it still matches the one the caller holds.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using ESRI.ArcGIS.ADF.Web;
using System.Web;
using System.Text;
using System.Web.SessionState;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
  public class TokenGenerator
  {
    /// <summary>
    /// Replaces the text from the first "token=" up to the next '&amp;' or the end, otherwise
    /// appends the pair with '?' or '&amp;'. Example: "a?x=1&amp;token=old&amp;y=2" with "new"
    /// becomes "a?x=1&amp;token=new&amp;y=2", and "a" becomes "a?token=new". The replacement uses
    /// string Replace, so every occurrence of the old fragment changes.
    /// </summary>
    public static void ApplyToken(ref string url, string token)
    {
      string newTokenSortOfUrlQuery = "token=" + token;
      // token already exists
      int indexToken = url.IndexOf("token=");
      if (indexToken > -1)
      {
        int indexAmpersand = url.IndexOf('&', indexToken);
        string oldTokenSortOfUrlQuery = null;
        if ((indexAmpersand > -1) && (indexAmpersand > indexToken))
        {
          oldTokenSortOfUrlQuery = url.Substring(indexToken, indexAmpersand - indexToken);
        }
        else
        {
          oldTokenSortOfUrlQuery = url.Substring(indexToken);
        }
        url = url.Replace(oldTokenSortOfUrlQuery, newTokenSortOfUrlQuery);
        return;
      }
      // no token in the url 
      else
      {
        if (url.Contains("?"))
        {
          url = url + "&" + newTokenSortOfUrlQuery;
        }
        else
        {
          url = url + "?" + newTokenSortOfUrlQuery;
        }
        return;
      }
    }

    /// <summary>
    /// The Uri constructor throws for a relative or malformed string.
    /// </summary>
    internal static string GetTokenFromUrl(string url)
    {
        Uri uri = new Uri(url);
        return GetTokenFromUrlQueryString(uri.Query);
    }

    /// <summary>
    /// Removes every '?' before parsing; the indexer returns null when no token parameter is
    /// present.
    /// </summary>
    internal static string GetTokenFromUrlQueryString(string query)
    {
        if (query.Contains("?"))
        {
            query = query.Replace("?", string.Empty);
        }
        NameValueCollection parameters = Web.Utility.ParseStringIntoNameValueCollection(query, false);
        return parameters["token"];
    }

    /// <summary>
    /// Fallback caches used when there is no HTTP session; they are shared by the whole process.
    /// Token keys are the token service URL joined directly to identity.ToString().
    /// </summary>
    private static Dictionary<string, string> staticTokenDictionary = new Dictionary<string, string>();
    private static readonly string tokenDictionaryName = "ESRI.ArcGIS.ADF.ArcGISServer.TokenDictionary";
    private static Dictionary<string, string> staticTokenServiceUrlDictionary = new Dictionary<string, string>();
    private static readonly string tokenServiceUrlDictionaryName = "ESRI.ArcGIS.ADF.ArcGISServer.TokenServiceUrlDictionary";
    /// <summary>
    /// Cached for catalogs that need no token so the catalog is not asked again; getTokenServiceUrl
    /// turns it back into null.
    /// </summary>
    private static readonly string TOKEN_NOT_REQUIRED = "ESRI.ArcGIS.ADF.ArcGISServer.TOKEN_NOT_REQUIRED";

    /// <summary>
    /// After the cached entry is cleared, GetToken posts a new request, unless another caller
    /// already cached a newer token, in which case that one is returned.
    /// </summary>
    internal static void RefreshToken(string tokenServiceUrl, Identity identity, ref string token)
    {
      TokenExpired(tokenServiceUrl, identity, token);
      token = GetToken(tokenServiceUrl, identity);
    }
    internal static void TokenExpired(string tokenServiceUrl, Identity identity, string token)
    {
        string storedToken = getTokenFromDictionary(tokenServiceUrl, identity);
        // Comparing with the caller's token keeps a token another request already refreshed. The
        // entry is set to null rather than removed, which GetToken treats as missing.
        if (storedToken == token)
        {
            storeToken(null, tokenServiceUrl, identity);
        }
    }

    internal static string GetToken(string tokenServiceUrl, Identity identity)
    {
      // Without both a user name and a password no token is requested, even if one is cached.
      if ((identity == null) || String.IsNullOrEmpty(identity.UserName) || String.IsNullOrEmpty(identity.Password))
        return null;
      string token = getTokenFromDictionary(tokenServiceUrl, identity);
      if (string.IsNullOrEmpty(token))
      {
          string clientID = getClientID();
        // Generate the token as described in the ArcGIS Server docs
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(tokenServiceUrl));
        request.Method = "POST";
        request.ContentType = "application/x-www-form-urlencoded";
        string username = !String.IsNullOrEmpty(identity.Domain) ? identity.Domain + @"\" + identity.UserName : identity.UserName;
        string postData = "request=getToken";
        postData += "&username=" + HttpUtility.UrlEncode(username);
        postData += "&password=" + HttpUtility.UrlEncode(identity.Password);
        // Unlike the user name and password, the client ID is not URL-encoded; a null ID gives an
        // empty clientid value.
        postData += "&clientid=" + clientID;
        ASCIIEncoding encoding = new ASCIIEncoding();
        byte[] bytes = encoding.GetBytes(postData);
        // The length is counted in ASCII bytes to match the ASCII writer used below.
        request.ContentLength = bytes.Length;
        StreamWriter writer = new StreamWriter(request.GetRequestStream(), System.Text.Encoding.ASCII);
        writer.Write(postData);
        writer.Close();
        ProxyServerConfiguration.ApplySettings(request);
        try
        {
          WebResponse response = request.GetResponse();
          string tokenResponse = Converter.ReadFromStream(response.GetResponseStream(), true);
          // procedure: if the message ends with a carriage return then snip it off
          if (tokenResponse.EndsWith("\r\n"))
          {
            tokenResponse = tokenResponse.Substring(0, tokenResponse.Length - 2);
          }
          token = tokenResponse;
        }
        catch (WebException e)
        {
          // Only WebException is wrapped; other failures while reading the response propagate
          // unchanged.
          throw new TokenRequestException("GetToken request failed.", e);
        }
      }
      // Runs for cached tokens too, rewriting the same entry under the service URL plus identity
      // key.
      storeToken(token, tokenServiceUrl, identity);
      return token;
    }

    private static string getClientID()
    {
      
        //from docs:
        //clientid: The value specified is <referer>.<Hostname>.
        //<referer> is the URL request header over HTTP or HTTPS and rest for other requests.
        //<Hostname> is the system's host name, retrieved using the HOSTNAME environment variable.
        HttpContext context = HttpContext.Current;
        if ((context != null) && (context.Request != null) && (context.Request.Url != null))
        {
            Uri url = context.Request.Url;
            return string.Format("ref.{0}://{1}{2}", url.Scheme, context.Request.Headers["Host"], context.Request.ApplicationPath); 
        }
        else
      return null;
      
    }
    /// <summary>
    /// Returns the session's dictionary, creating and storing it on first use, or the static one
    /// when there is no session; session comes back null in that case, so callers skip writing
    /// back.
    /// </summary>
    private static Dictionary<string, string> getTokenDictionary(out HttpSessionState session)
    {
      Dictionary<string, string> dictionary = null;
      session = Web.Utility.CurrentHttpSession;
      if (session != null)
      {
        dictionary = session[tokenDictionaryName] as Dictionary<string, string>;
        if (dictionary == null)
        {
          dictionary = new Dictionary<string, string>();
          session[tokenDictionaryName] = dictionary;
        }
        return dictionary;
      }
      return staticTokenDictionary;
    }

    private static string getTokenFromDictionary(string tokenServiceUrl, Identity identity)
    {
      HttpSessionState session;
      Dictionary<string, string> dictionary = getTokenDictionary(out session);
      if (identity != null)
      {
        string key = identity.ToString();
        if (!String.IsNullOrEmpty(key))
        {
          if (dictionary.ContainsKey(tokenServiceUrl + key))
            return dictionary[tokenServiceUrl + key];
        }
      }
      return null;
    }

    private static void storeToken(string token, string tokenServiceUrl, Identity identity)
    {
      HttpSessionState session;
      Dictionary<string, string> dictionary = getTokenDictionary(out session);
      if (identity != null)
      {
        string key = identity.ToString();
        if (!String.IsNullOrEmpty(key))
        {
          // Adds or overwrites; a null token is stored as a value and the key stays.
          if (dictionary.ContainsKey(tokenServiceUrl + key))
            dictionary[tokenServiceUrl + key] =  token;
          else
            dictionary.Add(tokenServiceUrl + key, token);
          if (session != null)
            session[tokenDictionaryName] = dictionary;
        }
      }
    }

    /// <summary>
    /// Same session-or-static lookup as getTokenDictionary, for the cache mapping a catalog URL
    /// without query to its token service URL.
    /// </summary>
    private static Dictionary<string, string> getTokenServiceUrlDictionary(out HttpSessionState session)
    {
      Dictionary<string, string> dictionary = null;
      session = Web.Utility.CurrentHttpSession;
      if (session != null)
      {
        dictionary = session[tokenServiceUrlDictionaryName] as Dictionary<string, string>;
        if (dictionary == null)
        {
          dictionary = new Dictionary<string, string>();
          session[tokenServiceUrlDictionaryName] = dictionary;
        }
        return dictionary;
      }
      return staticTokenServiceUrlDictionary;
    }

    private static string getTokenServiceUrlFromDictionary(string catalogUrlWithoutQueryString)
    {
      HttpSessionState session;
      Dictionary<string, string> dictionary = getTokenServiceUrlDictionary(out session);
      if (dictionary.ContainsKey(catalogUrlWithoutQueryString))
        return dictionary[catalogUrlWithoutQueryString];
      return null;
    }

    private static void storeTokenServiceUrl(string catalogUrlWithoutQueryString, string tokenServiceUrl)
    {
      HttpSessionState session;
      Dictionary<string, string> dictionary = getTokenServiceUrlDictionary(out session);
      if (dictionary.ContainsKey(catalogUrlWithoutQueryString))
        dictionary[catalogUrlWithoutQueryString] = tokenServiceUrl;
      else
        dictionary.Add(catalogUrlWithoutQueryString, tokenServiceUrl);
      if (session != null)
        session[tokenServiceUrlDictionaryName] = dictionary;
    }

    private static string getTokenServiceUrl(Catalog catalog)
    {
        string tokenServiceUrl = null;
        string fullUrl = null;
        string catalogUrlWithoutQueryString = catalog.Url;
        // Other URLs are used unchanged as the cache key.
        if (catalog.Url.StartsWith("http") )
        {
            fullUrl = catalog.Url;
            Uri uri = new Uri(catalog.Url);

            // Url parameter for Catalog cannot have a query.
            catalog.Url = uri.GetLeftPart(UriPartial.Path);
            catalogUrlWithoutQueryString = catalog.Url;
        }

        tokenServiceUrl = getTokenServiceUrlFromDictionary(catalogUrlWithoutQueryString);
      if (string.IsNullOrEmpty(tokenServiceUrl))
      {
          try
          {
              // Any exception from the catalog is treated as no token needed, and that answer is
              // cached as well.
              if (catalog.RequiresTokens())
                  tokenServiceUrl = catalog.GetTokenServiceURL();
          }
          catch
          {
              tokenServiceUrl = TOKEN_NOT_REQUIRED;
          }
          // An empty result is cached as the marker so later calls skip the catalog.
          storeTokenServiceUrl(catalogUrlWithoutQueryString, (String.IsNullOrEmpty(tokenServiceUrl)) ? TOKEN_NOT_REQUIRED : tokenServiceUrl);
      }
        if (tokenServiceUrl == TOKEN_NOT_REQUIRED)
            tokenServiceUrl = null;
        if (fullUrl != null)
        {
            catalog.Url = fullUrl;
        }
        return tokenServiceUrl;
    }
    /// <summary>
    /// Only when a token service exists: keep the token passed in, else read one from the catalog
    /// URL's query, else request one. Without a service the token is left as passed.
    /// </summary>
    internal static void GetTokenInfo(Catalog catalog, Identity identity, out string tokenServiceUrl, ref string token)
    {
      tokenServiceUrl = getTokenServiceUrl(catalog);
      if (!string.IsNullOrEmpty(tokenServiceUrl))
      {
        if (string.IsNullOrEmpty(token) && catalog.Url != null)
            token = GetTokenFromUrl(catalog.Url);
        if (string.IsNullOrEmpty(token))
          token = GetToken(tokenServiceUrl, identity);
      }
    }
    internal static void GetTokenInfo(string dataSource, Identity identity, out string tokenServiceUrl, ref string token)
    {
      string catalogUrl = dataSource;
      Catalog catalog = Catalog.Create(catalogUrl, identity);

      GetTokenInfo(catalog, identity, out tokenServiceUrl, ref token);
    }

    internal static HttpProxy GetHttpProxyWithTokenInfo(string dataSource, Identity identity, string resourceUrl, string xmlNamespaceSubstitute, string urlToken, string token)
    {
        string tokenServiceUrl = null;
        // Some clients may want to use a explict token (did not generate it from the identity or token service)
        // or the url to contain the token, give precedence to the explicit token.
        if (string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(urlToken))
        {
            // urlToken is non-empty here, so GetTokenInfo keeps it and only fills tokenServiceUrl.
            GetTokenInfo(dataSource, identity, out tokenServiceUrl, ref urlToken);
            token = urlToken;
        }
        else
        {
            GetTokenInfo(dataSource, identity, out tokenServiceUrl, ref token);
        }
        return getHttpProxyWithTokenInfo(identity, resourceUrl, xmlNamespaceSubstitute, token, tokenServiceUrl);
    }
    /// <summary>
    /// resourceUri stays null without a token; with one, it is the resource URL carrying that
    /// token.
    /// </summary>
    private static HttpProxy getHttpProxyWithTokenInfo(Identity identity, string resourceUrl, string xmlNamespaceSubstitute, string token, string tokenServiceUrl)
    {
      Uri resourceUri = null;
      if (!string.IsNullOrEmpty(token))
      {
        // add token to resource url
        string url = resourceUrl;
        ApplyToken(ref url, token);
        resourceUri = new Uri(url);
      }

      // get proxy
      if ((!String.IsNullOrEmpty(xmlNamespaceSubstitute)) ||
        (!String.IsNullOrEmpty(token)) ||
        ProxyServerConfiguration.Instance.Enabled)
      {
        // Built only when there is a namespace substitute, a token or an enabled proxy server
        // configuration; otherwise null is returned.
        return new HttpProxy(
          xmlNamespaceSubstitute,
          tokenServiceUrl,
          identity,
          token,
          resourceUri);
      }
      else
      {
        return null;
      }
    }
    /// <summary>
    /// Same token selection as the data-source overload, but uses the given catalog instead of
    /// creating one.
    /// </summary>
    internal static HttpProxy GetHttpProxyWithTokenInfo(Catalog catalog, string dataSource, Identity identity, string resourceUrl, string xmlNamespaceSubstitute, string urlToken, string token)
    {
        // generate token and token service url
        string tokenServiceUrl = null;
        // Some clients may want to use a explict token (did not generate it from the identity or token service)
        // or the url to contain the token, give precedence to the explicit token.
        if (string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(urlToken))
        {
            GetTokenInfo(catalog, identity, out tokenServiceUrl, ref urlToken);
            token = urlToken;
        }
        else
        {
            GetTokenInfo(catalog, identity, out tokenServiceUrl, ref token);
        }
        return getHttpProxyWithTokenInfo(identity, resourceUrl, xmlNamespaceSubstitute, token, tokenServiceUrl); 
    }

  }
}
