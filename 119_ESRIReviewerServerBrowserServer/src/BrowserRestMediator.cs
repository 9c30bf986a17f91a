/*
 * Exposes reviewer results over REST: a root resource with six JSON operations that write features
 * or geometries as reviewer results, page through stored results, report batch runs, build a where
 * clause, and change lifecycle status. Each handler checks its JSON input, then calls the injected
 * browser service module, then turns what comes back into JSON bytes. Input problems in the two
 * write handlers and the batch-run handler are thrown as ReviewerServerException; the other
 * handlers return an encoded JSON error object instead. The getResults path shares a
 * GetResultsOperationHelper, whose field lists come from the ConfigurationManager setter and whose
 * custom fields are set on each request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ArcGIS.SOESupport;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine.Filters;
using ESRI.ReviewerServer.Browser.Server.JsonNetObjects;
using System.Collections.Specialized;
using ESRI.ReviewerServer.Framework.Engine.Utilities;
using System.Web.Script.Serialization;

namespace ESRI.ReviewerServer.Browser.Server
{
    /// <summary>
    /// Implements the REST mediator for the "ReviewerResults" resource, wiring each operation name
    /// to the handler that serves it.
    /// </summary>
    public class BrowserRestMediator : IRestMediator<RestResource>
    {
	/// <summary>
	/// The only output format each operation is registered with, so every response here is JSON.
	/// </summary>
	private static readonly string[] _supportedFormats = new string[] { "json" };
		/// <summary>
		/// Service module that does the actual reads and writes; every handler's work passes
		/// through it.
		/// </summary>
		private readonly IBrowserServiceModule _browserServiceModule;
		/// <summary>
		/// Used only by the root handler, to log entry and exit.
		/// </summary>
		private readonly ILoggerModule _logger;

        //REST op name
        private static readonly string RestOperation_GetLayerDefinition = "getLayerDefinition";
        //REST op name
        internal static readonly string RestParameter_QueryParameters = "queryParameters";
        /// <summary>
        /// Paging and sorting keys; they are internal so the results helper can read the same names
        /// out of queryParameters.
        /// </summary>
        internal static readonly string RestParameter_PageSize = "pageSize";
        internal static readonly string RestParameter_PageNumber = "pageNumber";
        internal static readonly string RestParameter_SortBy = "sortBy";
        internal static readonly string RestParameter_SortDescending = "sortDescending";
        internal static readonly string RestParameter_ReturnFields = "returnFields";
        //REST op name
        private static readonly string RestOperation_GetResults = "getResults";
        //REST op name
        private static readonly string RestOperation_WriteFeatureAsResult = "writeFeatureAsResult";
        /// <summary>
        /// Input key for the feature JSON that writeFeatureAsResult turns into a result.
        /// </summary>
        private static readonly string RestParameter_Feature = "feature";
        /// <summary>
        /// Input key for the reviewer attribute object, which the write handlers read into a
        /// case-insensitive dictionary.
        /// </summary>
        private static readonly string RestParameter_ReviewerAttributes = "reviewerAttributes";
        //REST op name
        private static readonly string RestOperation_WriteResult = "writeResult";
        /// <summary>
        /// writeResult reads its error geometry from the "geometry" key.
        /// </summary>
        private static readonly string RestParameter_ErrorGeometry = "geometry";
        //REST op name
        private static readonly string RestOperation_UpdateLifecycleStatus = "updateLifecycleStatus";
        /// <summary>
        /// updateLifecycleStatus reads the editing user from this key; an empty value counts as
        /// missing.
        /// </summary>
        private static readonly string RestParameter_TechnicianName = "technicianName";
        /// <summary>
        /// The keys inside reviewerAttributes; sessionId and lifecycleStatus are also read as
        /// top-level parameters by updateLifecycleStatus.
        /// </summary>
        private static readonly string RevAttributeName_sessionId = "sessionId";
        /// <summary>
        /// Must be an integer from 1 to 5 in both write handlers.
        /// </summary>
        private static readonly string RevAttributeName_severity = "severity";
        private static readonly string RevAttributeName_resourceName = "resourceName";
        private static readonly string RevAttributeName_reviewStatus = "reviewStatus";
        /// <summary>
        /// Like resourceName and reviewStatus, this must be a non-empty string.
        /// </summary>
        private static readonly string RevAttributeName_reviewTechnician = "reviewTechnician";
        /// <summary>
        /// Notes and subtype are required keys but may be empty strings.
        /// </summary>
        private static readonly string RevAttributeName_notes = "notes";
        private static readonly string RevAttributeName_subtype = "subtype";
        /// <summary>
        /// Optional; when absent the write handlers default the lifecycle status to 1.
        /// </summary>
        private static readonly string RevAttributeName_lifeCycleStatus = "lifecycleStatus";
        /// <summary>
        /// Optional; when absent the write handlers default the lifecycle phase to 2.
        /// </summary>
        private static readonly string RevAttributeName_lifeCyclePhase = "lifecyclePhase";
        //REST op name
        private static readonly string RestOperation_GetBatchRunInfo = "getBatchRunDetails";
        /// <summary>
        /// getBatchRunDetails expects this key to hold a non-empty array of non-empty strings.
        /// </summary>
        private static readonly string RestParameter_BatchRunIds = "batchRunIds";

        /// <summary>
        /// Shared by every getResults request; its default, invalid and custom field lists are
        /// stored on it rather than passed per call.
        /// </summary>
        private GetResultsOperationHelper _getResultsOperationHelper;
	
		/// <summary>
		/// Both modules are kept for the mediator's lifetime; a fresh results helper is created
		/// here with no field lists until ConfigurationManager is set.
		/// </summary>
		public BrowserRestMediator(IBrowserServiceModule browserServiceModule, ILoggerModule loggerModule)
		{
                // The service module is not checked for null, so a null here only fails when a
                // handler first calls it.
                _browserServiceModule = browserServiceModule;
                _logger = loggerModule;
                // The helper must exist before ConfigurationManager is assigned, because the
                // setter writes straight into its fields.
                _getResultsOperationHelper = new GetResultsOperationHelper();
		}

        /// <summary>
        /// Write-only; assigning it loads the comma-separated asteriskQueryFields and
        /// invalidQueryFields settings into the results helper, and assigning null leaves the
        /// helper unchanged.
        /// </summary>
        public IConfigurationManagerModule ConfigurationManager
        {
            set
            {
                if (value != null)
                {
                    // Convert.ToString turns a missing setting into an empty string, so Split
                    // gives a single empty entry rather than failing; "a,b" gives ["a","b"].
                    string p = Convert.ToString(value.GetValueFromTable(@"Browser\Browser", "asteriskQueryFields"));
                    _getResultsOperationHelper._defaultFields = p.Split(',');

                    p = Convert.ToString(value.GetValueFromTable(@"Browser\Browser", "invalidQueryFields"));
                    _getResultsOperationHelper._invalidFields = p.Split(',');
                }
            }
        }

		public string Name
		{
			// Also used as the name of the root resource built in GetRestResourceTree.
			get { return "ReviewerResults"; }
		}

		public string Description
		{
			get { return "The Reviewer Results Rest Mediator"; }
		}

		public void Configure(string serverObjectName, string serverObjectType, string serverObjectFolderName = null)
		{
		}

		/// <summary>
		/// Builds one root resource with six operations; the string arrays are the parameter names
		/// each operation is registered with, and every one accepts only JSON.
		/// </summary>
		public RestResource GetRestResourceTree()
		{
			// The root itself is served by rootResourceHandler.
			RestResource root = new RestResource(Name, false, rootResourceHandler);
            
            // getLayerDefinition takes only a filters array and answers with a where clause.
            root.operations.Add(new RestOperation(RestOperation_GetLayerDefinition, new string[] { "filtersArray" }, _supportedFormats, getLayerDefinitionOperationHandler));  

            root.operations.Add(new RestOperation(RestOperation_WriteFeatureAsResult, 
                new string[] { RestParameter_Feature, RestParameter_ReviewerAttributes }, 
                _supportedFormats, writeFeatureAsResultHandler));

            root.operations.Add(new RestOperation(RestOperation_WriteResult, 
                new string[] { RestParameter_ErrorGeometry, RestParameter_ReviewerAttributes }, 
                _supportedFormats, writeResultHandler));

            // getResults takes the paging and sort object plus a filters array.
            root.operations.Add(new RestOperation(RestOperation_GetResults, new string[] { RestParameter_QueryParameters, "filtersArray" }, _supportedFormats, getResultsOperationHandler));

            root.operations.Add(new RestOperation(RestOperation_GetBatchRunInfo, new string[] { RestParameter_BatchRunIds }, _supportedFormats, getBatchRunInfoOperationHandler));

            // The sessionId and lifecycleStatus parameter names reuse the reviewer attribute key
            // constants.
            root.operations.Add(new RestOperation(RestOperation_UpdateLifecycleStatus,
                new string[] { RevAttributeName_sessionId, RevAttributeName_lifeCycleStatus, RestParameter_TechnicianName, "filtersArray" }, _supportedFormats, updateLifecycleStatusHandler));
           
			return root;
		}

        /// <summary>
        /// Turns a posted feature and its reviewer attributes into a ReviewerResult and asks the
        /// service module to write it; input faults throw ReviewerServerException, while the write
        /// outcome comes back as {"result":"success"|"error","messages":...}.
        /// </summary>
        internal byte[] writeFeatureAsResultHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;
            // The whole feature object is needed later, reparsed into an IJSONObject for the
            // service call.
            JsonObject featureJsonObject;
            //retrieve attributes from Feature
            if (!(operationinput.TryGetJsonObject(RestParameter_Feature, out featureJsonObject)))
            {
                throw new ReviewerServerException(-1, ESRI.ReviewerServer.Framework.ReviewerServerResources.MissingOperationParameter + RestParameter_Feature);
            }
            // Geometry must be present and carry a spatial reference, or the request is rejected
            // before any attribute is read.
            IGeometry featureGeometry = featureJsonObject.ExtractGeometry();
            if (featureGeometry == null)
            {
                throw new ReviewerServerException(-1, ESRI.ReviewerServer.Framework.ReviewerServerResources.GeometryIsNull);
            }
            if (featureGeometry.SpatialReference == null)
            {
                throw new ReviewerServerException(-1, ESRI.ReviewerServer.Framework.ReviewerServerResources.GeometrySpatialReferenceIsNull);
            }
            // Copying into an OrdinalIgnoreCase dictionary lets "objectid" and "OBJECTID" or
            // "shape" and "Shape" match the removals below.
            Dictionary<string, object> featureAttributes = new Dictionary<string, object>(featureJsonObject.ExtractFeatureAttributes(),
                StringComparer.OrdinalIgnoreCase);
            if (featureAttributes == null)
            {
                throw new ReviewerServerException(-1, ESRI.ReviewerServer.Framework.ReviewerServerResources.UnableToDeserializeAttributes);
            }
                        // setting  up the  attributes
            JsonObject reviewerResultJsonObject;
            if (!(operationinput.TryGetJsonObject(RestParameter_ReviewerAttributes, out reviewerResultJsonObject)))
                throw new ReviewerServerException(-1, ESRI.ReviewerServer.Framework.ReviewerServerResources.MissingOperationParameter + RestParameter_ReviewerAttributes);
            // The reviewer attributes get the same case-insensitive treatment, so "SessionId"
            // satisfies the sessionId lookup.
            Dictionary<string, object> reviewerAttributes = new Dictionary<string, object>(reviewerResultJsonObject.ExtractDictionary(),
                StringComparer.OrdinalIgnoreCase);
            // Fails fast with the name of the first missing required key before any value is
            // converted.
            CheckIfAllReviewerRequiredAttributesArePresent(reviewerAttributes);
            //delete the extra OBJECTID field
            if (featureAttributes.ContainsKey("OBJECTID"))
            {
                Convert.ToInt32(featureAttributes["OBJECTID"]);
                featureAttributes.Remove("OBJECTID");
            }
            //clean up the feature fields
            featureAttributes = CleanupFeatureFields(featureAttributes);
            CheckIfAllReviewerRequiredAttributesArePresent(reviewerAttributes);
            //now for retrieving the actually values
            int sessionId = ExtractSessionId(reviewerAttributes);
            int severity = ExtractInt(reviewerAttributes, RevAttributeName_severity);
            // Only 1 to 5 is accepted; ExtractInt has already rejected negatives, so this catches
            // 0 and values above 5.
            if (severity < 1 || severity > 5)
            {
                throw new ReviewerServerException(-1, RevAttributeName_severity + ESRI.ReviewerServer.Framework.ReviewerServerResources.InvalidSeverityValue);
            }
            string resourceName = ExtractString(reviewerAttributes, RevAttributeName_resourceName);
            String technicianName = ExtractString(reviewerAttributes, RevAttributeName_reviewTechnician);
            string reviewStatus = ExtractString(reviewerAttributes, RevAttributeName_reviewStatus);
            // Passing true lets notes and subtype be empty strings, though they must still be
            // strings.
            string notes = ExtractString(reviewerAttributes, RevAttributeName_notes, true);
            string subtype = ExtractString(reviewerAttributes, RevAttributeName_subtype, true);
            // The lifecycle values stay null when their keys are absent, which selects the
            // defaults 1 and 2 below; a present key with a negative or unconvertible value throws.
            int? lifecycleStatus = null;
            if (reviewerAttributes.ContainsKey(RevAttributeName_lifeCycleStatus))
                lifecycleStatus = ExtractInt(reviewerAttributes, RevAttributeName_lifeCycleStatus);
            int? lifecyclePhase = null;
            if (reviewerAttributes.ContainsKey(RevAttributeName_lifeCyclePhase))
                lifecyclePhase = ExtractInt(reviewerAttributes, RevAttributeName_lifeCyclePhase);
            //create the result structure for write to error layer
            IReviewerResult result = new ReviewerResult(-1, featureGeometry, sessionId, severity,
                resourceName, reviewStatus, technicianName, notes, lifecycleStatus.HasValue ? lifecycleStatus.Value : 1,
                lifecyclePhase.HasValue ? lifecyclePhase.Value : 2, subtype);


            //convert feature JsonObject to IJSONObject
            IJSONObject jsonObject = new JSONObjectClass();
            // The service module reports its messages through an out parameter that is returned
            // whatever the outcome.
            string messages;
			bool success;
            try
            {
                // Round-trips the feature through its JSON text into the IJSONObject the service
                // expects; a parse failure is rethrown as a ReviewerServerException naming the
                // feature parameter, with the original exception kept as inner.
                jsonObject.ParseString(featureJsonObject.ToJson());
            }
            catch (Exception e)
            {
                throw new ReviewerServerException(-1,
                    string.Format(ReviewerServerResources.UnableToCreateIJSONObject,
                    RestParameter_Feature), e);
            }

                // A false return is not thrown; it becomes "error" in the response along with the
                // messages.
                success = _browserServiceModule.WriteFeatureAsErrorToReviewerTable(result, jsonObject, out messages);
           
            JsonObject results = new JsonObject();
            results.AddString("result", success ? "success" : "error");
            results.AddString("messages", messages);
            // The two-key result object is encoded using the requested output format.
            return EngineUtilities.EncodeJsonToByteArray(results, outputformat);
        }

        /// <summary>
        /// Same flow as writeFeatureAsResult, but the input is a bare geometry instead of a
        /// feature, so there are no feature attributes to strip and the service's
        /// WriteErrorToReviewerTable is called.
        /// </summary>
        internal byte[] writeResultHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;
            //retrieve error geometry
            JsonObject errorGeometryAttributeJsonObject;
            if (!(operationinput.TryGetJsonObject(RestParameter_ErrorGeometry, out errorGeometryAttributeJsonObject)))
            {
                throw new ReviewerServerException(-1, ESRI.ReviewerServer.Framework.ReviewerServerResources.MissingOperationParameter + RestParameter_ErrorGeometry);
            }
            // The geometry object is converted directly, then checked for null and for a missing
            // spatial reference.
            IGeometry errorGeometry = errorGeometryAttributeJsonObject.ToGeometry();
            if (errorGeometry == null)
            {
                throw new ReviewerServerException(-1, ESRI.ReviewerServer.Framework.ReviewerServerResources.GeometryIsNull);
            }
            if (errorGeometry.SpatialReference == null)
            {
                throw new ReviewerServerException(-1, ESRI.ReviewerServer.Framework.ReviewerServerResources.GeometrySpatialReferenceIsNull);
            }

            // setting  up the  attributes
            JsonObject reviewerResultJsonObject;
            if (!(operationinput.TryGetJsonObject(RestParameter_ReviewerAttributes, out reviewerResultJsonObject)))
                throw new ReviewerServerException(-1, ESRI.ReviewerServer.Framework.ReviewerServerResources.MissingOperationParameter + RestParameter_ReviewerAttributes);
            // Case-insensitive keys here too, so attribute names may differ in case from the
            // constants.
            Dictionary<string, object> reviewerAttributes = new Dictionary<string, object>(reviewerResultJsonObject.ExtractDictionary(),
                StringComparer.OrdinalIgnoreCase);
            // Required-key checks happen once before extraction; each extracted value is then
            // validated as in the feature handler.
            CheckIfAllReviewerRequiredAttributesArePresent(reviewerAttributes);
            int sessionId = ExtractSessionId(reviewerAttributes);
            int severity = ExtractInt(reviewerAttributes, RevAttributeName_severity);
            // Same 1 to 5 severity range as the feature handler.
            if (severity < 1 || severity > 5)
            {
                throw new ReviewerServerException(-1, RevAttributeName_severity + ESRI.ReviewerServer.Framework.ReviewerServerResources.InvalidSeverityValue);
            }
            string resourceName = ExtractString(reviewerAttributes, RevAttributeName_resourceName);
            string technicianName = ExtractString(reviewerAttributes, RevAttributeName_reviewTechnician);
            string reviewStatus = ExtractString(reviewerAttributes, RevAttributeName_reviewStatus);
            string notes = ExtractString(reviewerAttributes, RevAttributeName_notes, true);
            string subtype = ExtractString(reviewerAttributes, RevAttributeName_subtype, true);

            // Missing lifecycle status and phase default to 1 and 2, the same as in the feature
            // handler.
            int? lifecycleStatus = null;
            if (reviewerAttributes.ContainsKey(RevAttributeName_lifeCycleStatus))
                lifecycleStatus = ExtractInt(reviewerAttributes, RevAttributeName_lifeCycleStatus);
            int? lifecyclePhase = null;
            if (reviewerAttributes.ContainsKey(RevAttributeName_lifeCyclePhase))
                lifecyclePhase = ExtractInt(reviewerAttributes, RevAttributeName_lifeCyclePhase);
            //create the result structure for write to error layer
            IReviewerResult result = new ReviewerResult(errorGeometry, sessionId, severity,
                resourceName, reviewStatus, technicianName, notes, lifecycleStatus.HasValue ? lifecycleStatus.Value : 1,
                lifecyclePhase.HasValue ? lifecyclePhase.Value : 2, subtype);
            //convert geometry JsonObject to IJSONObject
            IJSONObject jsonObject = new JSONObjectClass();
            string messages;
			bool success;
            try
            {
                // Only the geometry JSON is handed to the service, not the attributes, which
                // travel in the ReviewerResult.
                jsonObject.ParseString(errorGeometryAttributeJsonObject.ToJson());
            }
            catch (Exception e)
            {
                throw new ReviewerServerException(-1,
                    string.Format(ReviewerServerResources.UnableToCreateIJSONObject,
                    RestParameter_ErrorGeometry), e);
            }

                // Both the success flag and the messages are reported in the response instead of
                // being thrown.
                success = _browserServiceModule.WriteErrorToReviewerTable(result, jsonObject, out messages);
            
            JsonObject results = new JsonObject();
            results.AddString("result", success ? "success" : "error");
            results.AddString("messages", messages);
            return EngineUtilities.EncodeJsonToByteArray(results, outputformat);
        }

    /// <summary>
    /// Reads paging, sorting and filters, queries stored results through the service module and
    /// returns them as a JSON record set; every failure here is returned as an encoded error
    /// object, not thrown.
    /// </summary>
    internal byte[] getResultsOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;
            IRevFilterCollection filters;
            JsonObject errorJson;
            // The helper reports bad input through errorJson and returns the filters via an out
            // parameter.
            QueryParameters parameters = _getResultsOperationHelper.ExtractQueryOperationParameters(operationinput, out filters, out errorJson);

            // A helper-built error wins over the null-parameters check below.
            if (errorJson != null)
                return EngineUtilities.EncodeJsonToByteArray(errorJson, outputformat);
            if (parameters == null)
            {
                errorJson = EngineUtilities.CreateJsonErrorObject(-1,
                    ReviewerServerResources.MissingOperationParameter + RestParameter_QueryParameters);
                return EngineUtilities.EncodeJsonToByteArray(errorJson, outputformat);
            }

            IList<IReviewerResult> reviewerResults = _browserServiceModule.QuerySpatialReviewerResults(parameters.PageSize, parameters.PageNumber, filters, parameters.SortBy, parameters.SortDescending);
            // An empty list, or a list whose first item is null, counts as no results, and the
            // error includes the request's own JSON.
            if (reviewerResults == null || reviewerResults.Count == 0 || reviewerResults[0] == null)
            {
                errorJson = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.NoResultsForQuery + operationinput.ToJson());
                return EngineUtilities.EncodeJsonToByteArray(errorJson, outputformat);
            }
            //get the custom fields
            _getResultsOperationHelper._customFields = _browserServiceModule.GetCustomFields();
            // Conversion can also fail through errorJson, which takes priority over the record
            // set.
            JsonRecordSet recordSet = _getResultsOperationHelper.ConvertResultListToRecordSet(reviewerResults, parameters, out errorJson);

            if (errorJson != null)
                return EngineUtilities.EncodeJsonToByteArray(errorJson, outputformat);
            else
                return EngineUtilities.Encoding.GetBytes(recordSet.ToJson());
        }

        /// <summary>
        /// Validates session, target lifecycle status, user and filters, asks the service to update
        /// matching results, and returns per-row edit outcomes; every validation fault is returned
        /// as an encoded error object.
        /// </summary>
        internal byte[] updateLifecycleStatusHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;
            long? sessionId;
            // sessionId is read from the top level of the input, not from a reviewerAttributes
            // object.
            if (!operationinput.TryGetAsLong(RevAttributeName_sessionId, out sessionId))
            {
                JsonObject errorJson = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.MissingOperationParameter + RevAttributeName_sessionId);
                return EngineUtilities.EncodeJsonToByteArray(errorJson, outputformat);
            }
            long? lifecycleStatus;
            if (!operationinput.TryGetAsLong(RevAttributeName_lifeCycleStatus, out lifecycleStatus))
            {
                JsonObject errorJson = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.MissingOperationParameter + RevAttributeName_lifeCycleStatus);
                return EngineUtilities.EncodeJsonToByteArray(errorJson, outputformat);
            }
            // Accepts 1 through 12 except 5, 7 and 8, nine values in all; for example 6 passes and
            // 7 is rejected with an error naming the parameter and value.
            if ((lifecycleStatus < 1)
                || (lifecycleStatus > 12)
                || (lifecycleStatus == 5)
                || (lifecycleStatus == 7)
                || (lifecycleStatus == 8))
            {
                JsonObject errorJson = EngineUtilities.CreateJsonErrorObject(-1, String.Format(ReviewerServerResources.UpdateResultInvalidValue, RevAttributeName_lifeCycleStatus, lifecycleStatus));
                return EngineUtilities.EncodeJsonToByteArray(errorJson, outputformat);
            }
            string userName;
            // An absent, non-string or empty technicianName is treated the same as missing.
            if (!operationinput.TryGetString(RestParameter_TechnicianName, out userName) || string.IsNullOrEmpty(userName))
            {
                JsonObject errorJson = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.MissingOperationParameter + RestParameter_TechnicianName);
                return EngineUtilities.EncodeJsonToByteArray(errorJson, outputformat);
            }
            JsonObject filtersArray;
            // A missing key gives a missing-parameter error, while a null value or one that fails
            // to parse into filters gives a parsing error below.
            if (!operationinput.TryGetJsonObject("filtersArray", out filtersArray))
            {
                JsonObject errorJson = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.MissingOperationParameter + "filtersArray");
                return EngineUtilities.EncodeJsonToByteArray(errorJson, outputformat);
            }
            IRevFilterCollection filters;
            if (filtersArray == null || !EngineUtilities.RetrieveFilterTypes(filtersArray, out filters))
            {
                JsonObject errorJson = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.ErrorParsingParameter + "filtersArray");
                return EngineUtilities.EncodeJsonToByteArray(errorJson, outputformat);
            }
            IEditResults updateResults;
            ///call the browser server to do the actually edit
            _browserServiceModule.UpdateLifecycleStatus((int)sessionId.Value, (int)lifecycleStatus.Value, userName, filters, out updateResults);

            return EngineUtilities.EncodeJsonToByteArray(updateResultToJsonObject(updateResults), outputformat);
        }

        /// <summary>
        /// Builds {"updateResults":[...]} with one object per edit result, in the order given.
        /// </summary>
        private JsonObject updateResultToJsonObject(IEditResults updateResults)
        {
            JsonObject results = new JsonObject();

            JsonObject[] updateResultsArray = new JsonObject[updateResults.Count];
            for (int i = 0; i < updateResults.Count; ++i)
            {
                IEditResult editResult = updateResults.get_Element(i);
                JsonObject updateResult = new JsonObject();
                // Every entry carries the object id and success flag; globalId is added only when
                // non-empty.
                updateResult.AddLong("objectId", editResult.OID);
                if (!string.IsNullOrEmpty(editResult.GlobalID))
                {
                    updateResult.AddString("globalId", editResult.GlobalID);
                }
                updateResult.AddBoolean(RevConstants.CONST_JASON_SUCCESS, editResult.Succeeded);
                // A failed edit also carries its code and description, so clients can tell rows
                // apart.
                if (!editResult.Succeeded)
                {
                    updateResult.AddLong("code", editResult.Code);
                    updateResult.AddString("description", editResult.Description);
                }
                updateResultsArray[i] = updateResult;
            }
            results.AddArray("updateResults", updateResultsArray);
            return results;
        }

/// <summary>
/// Turns a filters array into a where clause through the service module and returns {"whereClause":
/// ...}; faults come back as encoded error objects.
/// </summary>
internal byte[] getLayerDefinitionOperationHandler(NameValueCollection boundvariables,
            JsonObject operationinput,
            string outputformat,
            string requestproperties,
            out string responseproperties)
        {
            responseproperties = null;
            
            JsonObject filtersArray;
            // A missing key is reported as a missing parameter, while a null or unparseable value
            // is reported as a parsing error.
            if (!operationinput.TryGetJsonObject("filtersArray", out filtersArray))
            {
                JsonObject errorJsonx = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.MissingOperationParameter + "filtersArray");
                return EngineUtilities.EncodeJsonToByteArray(errorJsonx, outputformat);
            }
            IRevFilterCollection filters;
            if (filtersArray == null || !EngineUtilities.RetrieveFilterTypes(filtersArray, out filters))
            {
                JsonObject errorJsonx = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.ErrorParsingParameter + "filtersArray");
                return EngineUtilities.EncodeJsonToByteArray(errorJsonx, outputformat);
            }
            // call GetMapServiceQueryString
            string string_whereClause = _browserServiceModule.GetMapServiceQueryString(filters);
            // An empty or null where clause is reported as the same filters parsing error, so
            // clients can't tell it apart from bad input.
            if (string.IsNullOrEmpty(string_whereClause))
            {
                JsonObject errorJsonx = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.ErrorParsingParameter + "filtersArray");
                return EngineUtilities.EncodeJsonToByteArray(errorJsonx, outputformat);
            }

            JsonObject whereJsonObject = new JsonObject();
            whereJsonObject.AddString("whereClause", string_whereClause);
            return EngineUtilities.EncodeJsonToByteArray(whereJsonObject, outputformat);
        }


        #region "BatchRun SOE Handlers"

        /// <summary>
        /// Looks up batch runs by id and returns them as a record set; bad input throws
        /// ReviewerServerException, while an empty lookup returns an encoded error object.
        /// </summary>
        private byte[] getBatchRunInfoOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;
            object[] batchRunIdEntries;
            // TryGetArray fails both when the key is absent and when it holds a non-array, so the
            // input is scanned to pick the right message.
            if (!operationinput.TryGetArray(RestParameter_BatchRunIds, out batchRunIdEntries))
            {
                IEnumerator allParamsEnum = operationinput.GetEnumerator();
                allParamsEnum.Reset();
                while (allParamsEnum.MoveNext())
                {
                    if (allParamsEnum.Current != null)
                    {
                        // Input entries are enumerated as string/object pairs, which this cast
                        // relies on.
                        KeyValuePair<string, object> keyVal = (KeyValuePair<string, object>)allParamsEnum.Current;

                        // The key is matched ignoring case, so "BatchRunIds" given as a non-array
                        // yields the not-array error rather than the missing one.
                        if (RestParameter_BatchRunIds.Equals(keyVal.Key, StringComparison.CurrentCultureIgnoreCase))
                        {
                            throw new ReviewerServerException(-1, ReviewerServerResources.OperationParameterNotArray + RestParameter_BatchRunIds);
                        }
                    }
                }
                throw new ReviewerServerException(-1, ReviewerServerResources.MissingOperationParameter + RestParameter_BatchRunIds);
            }
            if (batchRunIdEntries == null)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.MissingOperationParameter + RestParameter_BatchRunIds);
            }
            // An empty array gets its own message, separate from the missing-parameter errors.
            if (batchRunIdEntries.Length == 0)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.OperationParameterEmptyArray + RestParameter_BatchRunIds);
            }
            IList<string> batchRunIds = new List<string>(batchRunIdEntries.Length);
            // Each entry must be a non-empty string; for example ["a", 5] fails on the 5, and the
            // whole request is rejected rather than skipping it.
            foreach (var val in batchRunIdEntries)
            {
                if (!(val is string) || string.IsNullOrEmpty((string)val))
                {
                    throw new ReviewerServerException(-1, ReviewerServerResources.OperationParameterInvalidEntries + RestParameter_BatchRunIds);
                }
                batchRunIds.Add((string)val);
            }
            IList<BatchRunResult> results = _browserServiceModule.GetBatchRunInformation(batchRunIds);
            if (results == null || results.Count == 0)
            {
                JsonObject errorJson = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.NoResultsForQuery + operationinput.ToJson());
                return EngineUtilities.EncodeJsonToByteArray(errorJson, outputformat);
            }
            JsonRecordSet recordSet = ConvertBatchRunListToRecordSet(results);
            // As in getResults, the success path writes the record set JSON with
            // EngineUtilities.Encoding, bypassing the output format.
            return EngineUtilities.Encoding.GetBytes(recordSet.ToJson());
        }
        #endregion


        /// <summary>
        /// This operation handler handles all verbs at the root resource level.
        /// </summary>
        internal byte[] rootResourceHandler(NameValueCollection boundvariables, string outputformat, string requestproperties, out string responseproperties)
        {
            // The root resource does nothing but log entry and exit.
            _logger.Log(ReviewerLogLevel.Info, "In: RootResourceHandler");
            responseproperties = null;
            _logger.Log(ReviewerLogLevel.Info, "Out: RootResourceHandler");
            // An empty body is returned for any verb on the root.
            return new byte[0]; //ignored
        }

        #region static functions

        /// <summary>
        /// Removes the key "Shape" if present; because callers pass an OrdinalIgnoreCase
        /// dictionary, "SHAPE" is removed too. The same dictionary is changed and returned.
        /// </summary>
        private static Dictionary<string, object> CleanupFeatureFields(Dictionary<string, object> fields)
        {
            //delete the shape field
            if (fields.ContainsKey("Shape"))
                fields.Remove("Shape");
            return fields;
        }
        /// <summary>
        /// Reads the sessionId as an int either directly or out of its string form, returning it
        /// only when non-negative.
        /// </summary>
        private static int ExtractSessionId(Dictionary<string, object> reviewerAttributes)
        {
            int results = -1;
            try
            {
                //when the Rest framework serializes the Json object the sessionId is converted
                //to an integer. Weird.
                if (reviewerAttributes[RevAttributeName_sessionId] is int)
                {
                    // An int is used as it stands, so a negative int falls through to the error
                    // below.
                    results = Convert.ToInt32(reviewerAttributes[RevAttributeName_sessionId]);
                }
                else
                {
                    // Other values are read from text: for "Session 3 : Main", the part before ':'
                    // is "Session 3 ", trimmed to "Session 3", split on spaces to ["Session","3"],
                    // giving 3.
                    results = Convert.ToInt32(reviewerAttributes[RevAttributeName_sessionId].ToString().Split(':')[0].Trim().Split(' ')[1]);
                }
            }
            catch
            {
            }
            // Any parse failure leaves -1, so a bad format, a missing second word or a negative
            // number all give the same invalid-property error.
            if (results < 0)
                throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.InvalidOperationParameterProperty,
                    RevAttributeName_sessionId, RestParameter_ReviewerAttributes));
            return results;
        }
        /// <summary>
        /// Converts the named value with Convert.ToInt32, turning a missing key, an unconvertible
        /// value or a negative result into one invalid-property error.
        /// </summary>
        private static int ExtractInt(Dictionary<string, object> reviewerAttributes, string propertyName)
        {
            int results = -1;
            try
            {
                // Convert.ToInt32 returns 0 for a null value, so a null passes here as 0 and is
                // left to callers such as the severity range check.
                results = Convert.ToInt32(reviewerAttributes[propertyName]);
            }
            catch
            {
            }
            if (results < 0)
                throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.InvalidOperationParameterProperty,
                    propertyName, RestParameter_ReviewerAttributes));
            return results;
        }
        
        /// <summary>
        /// Returns the named value only if it is actually a string; by default an empty string is
        /// rejected, and isEmptyStringValid allows it.
        /// </summary>
        private static string ExtractString(Dictionary<string, object> reviewerAttributes, string propertyName, bool isEmptyStringValid = false)
        {
            string results = null;
            try
            {
                // A missing key or a value of another type throws inside the try, leaving results
                // null.
                results = (string)reviewerAttributes[propertyName];
            }
            catch
            {
            }
            if (results == null || (!isEmptyStringValid && results == string.Empty))
                throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.InvalidOperationParameterProperty,
                    propertyName, RestParameter_ReviewerAttributes));
            return results;
        }
        
        /// <summary>
        /// Checks only that the five required keys exist, in a fixed order, and throws for the
        /// first one missing; values are validated later by the Extract methods.
        /// </summary>
        private void CheckIfAllReviewerRequiredAttributesArePresent(Dictionary<string, object> reviewerAttributes)
        {
            string exceptionMessage = ReviewerServerResources.InvalidOperationParameterProperty;
            if (!(reviewerAttributes.ContainsKey(RevAttributeName_sessionId)))
                throw new ReviewerServerException(-1,
                    string.Format(exceptionMessage, RevAttributeName_sessionId, RestParameter_ReviewerAttributes));
            if (!(reviewerAttributes.ContainsKey(RevAttributeName_severity)))
                throw new ReviewerServerException(-1,
                    string.Format(exceptionMessage, RevAttributeName_severity, RestParameter_ReviewerAttributes));
            if (!(reviewerAttributes.ContainsKey(RevAttributeName_resourceName)))
                throw new ReviewerServerException(-1,
                    string.Format(exceptionMessage, RevAttributeName_resourceName, RestParameter_ReviewerAttributes));
            if (!(reviewerAttributes.ContainsKey(RevAttributeName_reviewStatus)))
                throw new ReviewerServerException(-1,
                    string.Format(exceptionMessage, RevAttributeName_reviewStatus, RestParameter_ReviewerAttributes));
            if (!(reviewerAttributes.ContainsKey(RevAttributeName_reviewTechnician)))
                throw new ReviewerServerException(-1,
                    string.Format(exceptionMessage, RevAttributeName_reviewTechnician, RestParameter_ReviewerAttributes));
        }
        /// <summary>
        /// Builds a record set whose fields mirror BatchRunResult's public instance properties and
        /// whose rows come from each result's ToDictionary.
        /// </summary>
        private static JsonRecordSet ConvertBatchRunListToRecordSet(IEnumerable<BatchRunResult> batchRunResults)
        {
            JsonRecordSet recordSet = new JsonRecordSet();
            // set up the fields
            System.Reflection.PropertyInfo[] properties = typeof(BatchRunResult).GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            foreach (var field in properties)
            {
                // The field name is the property name exactly as declared, so ToDictionary keys
                // have to match these names for the columns to line up.
                JsonField jsonField = new JsonField
                {
                    name = field.Name,
                };
                // BatchRunId is a special case
                if (jsonField.name == "batchRunId")
                {
                    jsonField.setType(ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeGUID);
                }
                else
                {
                    jsonField.setType(field.PropertyType);
                }
                recordSet.AddField(jsonField);
            }
            // populate the records
            foreach (var r in batchRunResults)
            {
                // One record is added per result, in the order the service returned them.
                recordSet.AddRecord(r.ToDictionary());
            }
            return recordSet;
        }

        #endregion
    }
}
