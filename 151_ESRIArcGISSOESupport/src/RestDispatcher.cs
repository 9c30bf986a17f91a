/*
 * Routes REST requests to handlers held in a tree of RestResource and RestOperation objects.
 * Construction walks the tree once and registers a UriTemplate for each resource, collection item
 * and operation in a table that is then frozen. Dispatch parses the input JSON, builds a URI from
 * the resource and operation names, and matches it against the table. A literal child collection
 * is preferred over a default collection's ID variable. It then applies the capability check and
 * calls the handler, logging and rethrowing any handler exception.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Web;

namespace ESRI.ArcGIS.SOESupport {
  #region Dispatcher
  internal class RestDispatcher {
    /// <summary>
    /// Produces the prefix put in front of error messages, built from the resource and operation
    /// names.
    /// </summary>
    GetLogMsgHeader GetLogMsgHeader;
    private ServerLogger logger;
    /// <summary>
    /// The base address only gives the templates an absolute root; FindTarget builds request URIs
    /// against the same host.
    /// </summary>
    private UriTemplateTable uriTable = new UriTemplateTable();
    private RestResource rootRes;
    private CheckCapabilityHandler capCheck;

    internal RestDispatcher(RestResource rootResource, GetLogMsgHeader GetLogMsgHeader) {
      rootRes = rootResource;
      this.GetLogMsgHeader = GetLogMsgHeader;
      logger = logger = new ServerLogger();
      uriTable.BaseAddress = new Uri("http://localhost/");
      // Every template must be added before MakeReadOnly. After that the table is frozen, and
      // false means equivalent duplicate templates raise an error here rather than at match time.
      CreateTemplates(rootRes, "", true);
      uriTable.MakeReadOnly(false);
      // Without a delegate from the caller, the local CheckCapability method is used.
      capCheck = new CheckCapabilityHandler(CheckCapability);
    }

    /// <summary>
    /// Same setup as the other constructor, except the caller supplies the check; a null delegate
    /// turns capability checks off in Dispatch.
    /// </summary>
    internal RestDispatcher(RestResource rootResource, GetLogMsgHeader GetLogMsgHeader, CheckCapabilityHandler capCheckDelegate) {
      rootRes = rootResource;
      this.GetLogMsgHeader = GetLogMsgHeader;
      logger = logger = new ServerLogger();
      uriTable.BaseAddress = new Uri("http://localhost/");
      CreateTemplates(rootRes, "", true);
      uriTable.MakeReadOnly(false);
      capCheck = capCheckDelegate;
    }

    /// <summary>
    /// Recursive. Under parent "a", a plain resource "r" registers "a/r". A collection "c"
    /// registers "a/c" and "a/c/{cID}". A default collection "x" also registers "a/{xID}". The root
    /// registers no template for itself, and its operations sit at the top level.
    /// </summary>
    private void CreateTemplates(RestResource res, string parentPath, bool isRoot) {

      string resName = res.name;
      String templateString = parentPath;
      String seperator = string.IsNullOrEmpty(parentPath) ? "" : "/";

      if (!isRoot) {
        if (res.isCollection) {
          if (res.isDefaultCollection) {
            StringBuilder templateCollStr = new StringBuilder(templateString);
            templateCollStr.Append(seperator);
            // The separator was already added, so only the brace follows. For parent "a" and
            // name "x" the result is "a/{xID}".
            templateCollStr.Append("{");
            templateCollStr.Append(resName);
            templateCollStr.Append("ID}");
            // Each template carries the resource or operation as its data, which FindTarget reads
            // back from the match.
            KeyValuePair<UriTemplate, object> collTemplate = new KeyValuePair<UriTemplate, object>(new UriTemplate(templateCollStr.ToString()), res);
            this.uriTable.KeyValuePairs.Add(collTemplate);
          }
          string collectionTemplateStr = templateString + seperator + resName;
          KeyValuePair<UriTemplate, object> collectionTemplate = new KeyValuePair<UriTemplate, object>(new UriTemplate(collectionTemplateStr), res);
          uriTable.KeyValuePairs.Add(collectionTemplate);

          // For a collection, the item path becomes the base for its operations and child
          // resources, so operations act on one item.
          templateString = templateString + seperator + resName + "/{" + resName + "ID}";
        }
        else {
          templateString = templateString + seperator + resName;
        }

        KeyValuePair<UriTemplate, object> t = new KeyValuePair<UriTemplate, object>(new UriTemplate(templateString), res);
        this.uriTable.KeyValuePairs.Add(t);
      }

      // Recomputed because templateString may still be empty for the root, where no leading slash
      // is wanted.
      seperator = string.IsNullOrEmpty(templateString) ? "" : "/";
      foreach (RestOperation op in res.operations) {
        string opTemplate = templateString + seperator + op.name;
        KeyValuePair<UriTemplate, object> t = new KeyValuePair<UriTemplate, object>(new UriTemplate(opTemplate), op);
        this.uriTable.KeyValuePairs.Add(t);
      }

      RestResource defaultSubResource = null;
      // A second default collection under one parent throws, which fails construction.
      foreach (RestResource subRes in res.resources) {
        if (subRes.isDefaultCollection) {
          if (defaultSubResource != null)
            throw new ArgumentException("Only one default collection is allowed among sibling resources.");
          defaultSubResource = subRes;
        }
        else {
          CreateTemplates(subRes, templateString, false);
        }
      }

      //process the default sub resource last, so its templates do not hide
      //the templates of other sub resources...
      if (defaultSubResource != null)
        CreateTemplates(defaultSubResource, templateString, false);
    }

    /// <summary>
    /// Input that does not parse as a JSON object becomes an ArgumentException. An unmatched path
    /// becomes ResourceOrOperationNotFoundException.
    /// </summary>
    internal byte[] Dispatch(string capabilities, string resourceName, string operationName, string operationInput, string outputFormat, string requestProperties, out string responseProperties) {

      string action = this.GetLogMsgHeader(resourceName, operationName);
      JsonObject jsonInput = null;
      try {
        jsonInput = new JsonObject(operationInput);
      }
      catch {
        throw new ArgumentException(action + " the input is invalid.");
      }

      object resourceOrOperation;
      NameValueCollection boundVariables;

      if (!FindTarget(resourceName, operationName, out resourceOrOperation, out boundVariables)) {
        throw new ResourceOrOperationNotFoundException(action + " resource or operation not found.");
      }
      else
        return Dispatch(capabilities, resourceOrOperation, boundVariables, jsonInput, outputFormat, requestProperties, out responseProperties);
    }

    private bool FindTarget(string resourceName, string operationName, out object resourceOrOperation, out NameValueCollection boundVariables) {
      resourceOrOperation = null;
      boundVariables = null;

      if (string.IsNullOrEmpty(resourceName) && string.IsNullOrEmpty(operationName)) { //The caller is asking for the catalog resources because no resource or operation is specified.
        resourceOrOperation = rootRes;
        boundVariables = null;
        return true;
      }

      StringBuilder uriString = new StringBuilder("http://localhost/");
      uriString.Append(resourceName);

      if (!string.IsNullOrEmpty(operationName)) {
        string seperator = string.IsNullOrEmpty(resourceName) ? "" : "/";
        uriString.Append(seperator);
        uriString.Append(operationName);
      }

      Collection<UriTemplateMatch> matches = this.uriTable.Match(new Uri(uriString.ToString()));
      if (matches == null || matches.Count == 0)
        return false; //Unable to find the matching resource or operation

      UriTemplateMatch match = matches[0];
      boundVariables = match.BoundVariables;
      resourceOrOperation = match.Data;

      RestResource matchResource = resourceOrOperation as RestResource;
      if (matchResource != null) { //if the match is a resource...
        // The default collection's ID variable can capture a literal child name. The remaining
        // matches are scanned for a resource whose name equals the captured value, ignoring case;
        // if one is found it is returned and the bound variables are cleared.
        if (matchResource.isDefaultCollection) {  //try find a non-default collection that's also a match...(/hurricanes/{hurricaneId}/layers should be a match for /hurricanes/layer).
          for (int i = 1; i < matches.Count; i++) {
            RestResource childResource = matches[i].Data as RestResource;

            if (childResource != null) {
              if (string.Compare(childResource.name, boundVariables[string.Format("{0}ID", matchResource.name)], true)==0) { //Exits non-default collection resolution for the requested Uri.
                boundVariables = null;
                resourceOrOperation = childResource;
                return true;
              }
            }
          }

          //if non-default collection resolution for the requested Uri doesn't exist, we return the default collection result.
        }
      }
      return true;
    }

    /// <summary>
    /// Resource handlers receive no input JSON; operation handlers receive the parsed input. The
    /// capability check runs before either handler. An object that is neither a resource nor an
    /// operation, or one with a null handler (such as a root without a handler), ends in the
    /// generic exception below.
    /// </summary>
    private byte[] Dispatch(string capabilities, object resourceOrOperation, NameValueCollection boundVariables, JsonObject operationInput, string outputFormat, string requestProperties, out string responseProperties) {
      responseProperties = null;
      RestResource res = resourceOrOperation as RestResource;
      if (res != null && res.handler != null) {
        if (capCheck != null) { 
          if (!capCheck(capabilities, res.RequiredCapability, resourceOrOperation, boundVariables, operationInput, requestProperties))
            throw new CapabilityNotEnabledException("Unable to satisfy request. Permission denied (service capability not enabled)");
        }
        try {
          return res.handler(boundVariables, outputFormat, requestProperties, out responseProperties);
        }
        catch (Exception exc) {
          // Message and stack trace are logged before the exception is passed on to the caller.
          logger.LogMessage(ServerLogger.msgType.infoStandard, "REST resource exception", 1, string.Format("Exception: '{0}' {1}", exc.Message, exc.StackTrace));  //log
          throw (exc);
        }
      }
      else {
        RestOperation oper = resourceOrOperation as RestOperation;
        if (oper != null && oper.handler != null) {
          if (capCheck != null) { 
            if (!capCheck(capabilities, oper.RequiredCapability, resourceOrOperation, boundVariables, operationInput, requestProperties))
              throw new CapabilityNotEnabledException("Unable to satisfy request. Permission denied (service capability not enabled)");
          }
          try {
            return oper.handler(boundVariables, operationInput, outputFormat, requestProperties, out responseProperties);
          }
          catch (Exception exc) {
            logger.LogMessage(ServerLogger.msgType.infoStandard, "REST operation exception", 1, string.Format("Exception: '{0}' {1}", exc.Message, exc.StackTrace));  //log
            throw (exc);
          }
        }
        else {
          throw new Exception("Unexpected: in-bound object isn't a resource or an operation, or handler is null and can't be called.");  //Shouldn't reach here....
        }
      }
    }


    #region Permit tests

    /// <summary>
    /// An empty required capability always passes, and an empty configuration rejects everything
    /// else. The configured list is lower-cased and split on commas without trimming, so each entry
    /// must match the required value exactly. RestOperation lower-cases its requirement in its
    /// setter.
    /// </summary>
    private bool CheckCapability(string configCapabilities, string requiredCapability, object resourceOrOperation, NameValueCollection boundVariables, JsonObject operInput, string requestProperties) {
      if (String.IsNullOrEmpty(requiredCapability))  // if the required capability is not given by REST SOE, we just return true.
        return true;

      if (String.IsNullOrEmpty(configCapabilities))  // if the service config doesn't enable any capability, we return false.
        return false;

      // Required capability shouldn't be separated by ",".
      // Config capabilities are separated by "," and their casing may vary.
      var capArray = new HashSet<string>(configCapabilities.ToLowerInvariant().Split(','));  // need .NET framework 3.5.

      if (!capArray.Contains(requiredCapability))
        return false;

      return true;
    }
    #endregion
  }
  #endregion
}
