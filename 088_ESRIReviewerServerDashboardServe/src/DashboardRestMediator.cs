/*
 * Serves reviewer dashboard statistics as REST resources and operations, turning counts from an
 * IDashboardServiceModule into encoded JSON byte arrays. Configure must run first, because it
 * builds cached field lists from the two nested enums and from the module's custom field names,
 * and the root handler returns that cache. GetRestResourceTree wires a root resource and a
 * reviewerResultsBy collection with a filter operation to the handlers. Each results handler reads
 * the field name from the bound variables and picks a built-in query through GetDashboardResults,
 * or falls back to a custom-field query, then reshapes key/count pairs into JSON. Module failures,
 * null results and result messages come back as JSON error objects, except unrecognised accuracy
 * field names, which throw.
 */
using ESRI.ArcGIS.SOESupport;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Framework.Engine.Filters;
using ESRI.ReviewerServer.Framework.Engine.Utilities;
using ESRI.ReviewerServer.Framework.Utils;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ESRI.ReviewerServer.Dashboard.Server
{
    public class DashboardRestMediator : IRestMediator<RestResource>
    {
        #region Constants

        /// <summary>
        /// Only output format the filter operation declares; the handlers still pass the caller's
        /// outputformat to the encoder.
        /// </summary>
        private const string DefaultOutputTypeJson = "json";

        private const string RestOperationName_Filter = "filter";

        /// <summary>
        /// Collection names are also JSON keys and the prefix of the bound variable the handlers
        /// read: SOESupport binds a collection item's id under the collection name plus "ID",
        /// giving "reviewerResultsByID" and "reviewerAccuracyByID".
        /// </summary>
        private const string RestResourceCollectionName_ResultsBy = "reviewerResultsBy";

        private const string RestResourceCollectionName_AccuracyBy = "reviewerAccuracyBy";

        private const string Json_DashboardResults = "dashboardResults";

        private const string Json_AccuracyResults = "accuracyResults";

        private const string Json_Count = "count";

        private const string Json_AccuracyCounts = "counts";

        private const string Json_Filters = "filters";

        /// <summary>
        /// Keys of the per-value counts object built for each accuracy entry.
        /// </summary>
        private const string Json_TotalFeatures = "totalFeatures";

        private const string Json_TotalErrors = "totalErrors";

        private const string Json_TotalDistinctErrors = "totalDistinctErrors";

        #endregion

        #region Fields

        /// <summary>
        /// Cached descriptors for the results collection, built once by PopulateFieldsArray; null
        /// until Configure has run, so RootResourceHandler depends on that call order.
        /// </summary>
        private JsonObject[] _resultsFields;

        /// <summary>
        /// Descriptors for each accuracy field name, built in the same pass as _resultsFields.
        /// </summary>
        private JsonObject[] _accuracyFields;

        /// <summary>
        /// Set only after both arrays are complete, so if building throws part way, the next
        /// Configure call starts again from scratch.
        /// </summary>
        private bool _fieldsPopulated;

        /// <summary>
        /// Source of every count and accuracy figure, and of the custom field names read at
        /// configure time.
        /// </summary>
        private readonly IDashboardServiceModule _dashboardServiceModule;

        private readonly ILoggerModule _logger;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores both dependencies without checks; nothing is loaded until Configure.
        /// </summary>
        public DashboardRestMediator(IDashboardServiceModule dashboardModule, ILoggerModule loggerModule)
        {
            _dashboardServiceModule = dashboardModule;
            _logger = loggerModule;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Results descriptors list the eight built-in enum names first, in declaration order and
        /// flagged false, then each custom field name from the module, flagged true; with two
        /// custom names the array holds ten entries. Accuracy descriptors hold only the eight
        /// accuracy enum names.
        /// </summary>
        private void PopulateFieldsArray()
        {
            // Guard so a repeated configuration keeps the first snapshot of custom field names
            // instead of querying the module again.
            if (_fieldsPopulated)
            {
                return;
            }

            var resultsFieldList = new List<JsonObject>();
            foreach (ResultsByFieldNameEnum name in Enum.GetValues(typeof(ResultsByFieldNameEnum)))
            {
                resultsFieldList.Add(EngineUtilities.CreateResourceColObject(name.ToString(), false));
            }

            foreach (var name in _dashboardServiceModule.GetCustomFieldNames())
            {
                resultsFieldList.Add(EngineUtilities.CreateResourceColObject(name, true));
            }

            _resultsFields = resultsFieldList.ToArray();

            var accuracyFieldsList = new List<JsonObject>();
            foreach (AccuracyByFieldNameEnum name in Enum.GetValues(typeof(AccuracyByFieldNameEnum)))
            {
                accuracyFieldsList.Add(EngineUtilities.CreateResourceColObject(name.ToString(), false));
            }

            _accuracyFields = accuracyFieldsList.ToArray();

            _fieldsPopulated = true;
        }

        #endregion

        #region IRestMediator<RestResource> Members

        /// <summary>
        /// Also used as the name of the root resource in GetRestResourceTree.
        /// </summary>
        public string Name
        {
            get { return @"Dashboard"; }
        }

        public string Description
        {
            get { return @"The Reviewer Dashboard Rest Mediator"; }
        }

        /// <summary>
        /// A ReviewerServerException from building the field lists is rethrown with `throw;`, which
        /// keeps its stack trace. Any other exception is wrapped in a ReviewerServerException with
        /// id -1, its message and the original as inner exception. The three server object
        /// arguments are not read.
        /// </summary>
        public void Configure(string serverObjectName, string serverObjectType, string serverObjectFolderName = null)
        {
            try
            {
                this.PopulateFieldsArray();
            }
            catch (ReviewerServerException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ReviewerServerException(-1, ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds a two-level tree: the root, named by Name, and a reviewerResultsBy collection
        /// whose items are field names. Each item also offers a filter operation that takes a
        /// filtersArray parameter and declares JSON output.
        /// </summary>
        public RestResource GetRestResourceTree()
        {
            var root = new RestResource(Name, false, this.RootResourceHandler);
            var reviewerResultsBy = new RestResource(RestResourceCollectionName_ResultsBy, true, this.ResultsByResourceHandler);

            var resultsFilterOperation = new RestOperation(RestOperationName_Filter, new[] { @"filtersArray" }, new[] { DefaultOutputTypeJson }, this.filterOperationHandler);
            reviewerResultsBy.operations.Add(resultsFilterOperation);

            root.resources.Add(reviewerResultsBy);

            return root;
        }

        #endregion

        #region Rest Handlers

        /// <summary>
        /// Returns the cached results field descriptors under the reviewerResultsBy key; bound
        /// variables and request properties are not read. Configure must already have filled
        /// _resultsFields.
        /// </summary>
        internal byte[] RootResourceHandler(NameValueCollection boundvariables, string outputformat, string requestproperties, out string responseproperties)
        {
            _logger.Log(ReviewerLogLevel.Debug, "In: RootResourceHandler");

            responseproperties = null;

            var jsonObject = new JsonObject();
            jsonObject.AddArray(RestResourceCollectionName_ResultsBy, _resultsFields);

            _logger.Log(ReviewerLogLevel.Debug, "Out: RootResourceHandler");
            return EngineUtilities.EncodeJsonToByteArray(jsonObject, outputformat);
        }

        /// <summary>
        /// Serves one item of the reviewerResultsBy collection: unfiltered counts of results
        /// grouped by the named field.
        /// </summary>
        internal byte[] ResultsByResourceHandler(NameValueCollection boundvariables, string outputformat, string requestproperties, out string responseproperties)
        {
            _logger.Log(ReviewerLogLevel.Debug, "In: ResultsByResourceHandler");

            responseproperties = null;
            var currentFieldName = boundvariables[@"reviewerResultsByID"];

            // With no field name the response is an empty byte array, not a JSON error.
            if (string.IsNullOrEmpty(currentFieldName))
            {
                return new byte[] { };
            }

            // A name matching a ResultsByFieldNameEnum member selects a built-in query. Any other
            // name, such as a custom field, is passed unchanged to GetResultsByCustomField.
            var resultsFieldNameEnum = currentFieldName.ParseEnum<ResultsByFieldNameEnum>(true);
            DashboardResults resultsByResults;

            try
            {
                if (!resultsFieldNameEnum.HasValue)
                {
                    resultsByResults = _dashboardServiceModule.GetResultsByCustomField(currentFieldName);
                }
                else
                {
                    resultsByResults = GetDashboardResults(resultsFieldNameEnum.Value);
                }
            }
            catch (ReviewerServerException ex)
            {
                // A ReviewerServerException becomes a JSON error carrying its own id and message;
                // other exception types propagate to the caller.
                var errorObjectResults = EngineUtilities.CreateJsonErrorObject(ex.ErrorId, ex.Message);
                return EngineUtilities.EncodeJsonToByteArray(errorObjectResults, outputformat);
            }

            // A null result is reported as an invalid field name with code 400.
            if (null == resultsByResults)
            {
                var errorObjectResults = EngineUtilities.CreateJsonErrorObject(400, ReviewerServerResources.InvalidFieldNameError);
                return EngineUtilities.EncodeJsonToByteArray(errorObjectResults, outputformat);
            }

            // A non-null Message means the module returned error text instead of counts; it is
            // reported with code 400.
            if (resultsByResults.Message != null)
            {
                var errorObject = EngineUtilities.CreateJsonErrorObject(400, resultsByResults.Message);
                return EngineUtilities.EncodeJsonToByteArray(errorObject, outputformat);
            }

            var results = resultsByResults.Results;
            var resultsList = new List<JsonObject>();
            // Each result entry becomes {"fieldValue": key, "count": value}; for example, key "A"
            // with value 12 gives fieldValue "A" and count 12.
            foreach (var kvp in results)
            {
                var resultKvj = new JsonObject();
                // Keys whose string form is exactly "System.DBNull" are written as a JSON null
                // fieldValue; every other key is added as an object value.
                if (kvp.Key.ToString() == @"System.DBNull")
                {
                    resultKvj.AddJsonObject(@"fieldValue", null);
                }
                else
                {
                    resultKvj.AddObject(@"fieldValue", kvp.Key);
                }

                resultKvj.AddLong(Json_Count, kvp.Value);
                resultsList.Add(resultKvj);
            }

            // Response shape: fieldName echoes the requested name as the caller sent it, and
            // dashboardResults holds the entries in the order Results enumerates them.
            var resultsByObject = new JsonObject();
            resultsByObject.AddString(@"fieldName", currentFieldName);
            resultsByObject.AddArray(Json_DashboardResults, resultsList.ToArray());

            _logger.Log(ReviewerLogLevel.Debug, "Out: ResultsByResourceHandler");
            return EngineUtilities.EncodeJsonToByteArray(resultsByObject, outputformat);
        }

        /// <summary>
        /// Accuracy counterpart of ResultsByResourceHandler: it accepts only
        /// AccuracyByFieldNameEnum names and has no custom-field fallback.
        /// </summary>
        internal byte[] AccuracyByResourceHandler(NameValueCollection boundvariables, string outputformat, string requestproperties, out string responseproperties)
        {
            _logger.Log(ReviewerLogLevel.Debug, "In: AccuracyResourceHandler");

            responseproperties = null;
            var currentFieldName = boundvariables["reviewerAccuracyByID"];

            if (string.IsNullOrEmpty(currentFieldName))
            {
                return new byte[] { };
            }

            var accuracyFieldEnum = currentFieldName.ParseEnum<AccuracyByFieldNameEnum>(true);
            // An unknown name throws ReviewerServerException instead of returning a JSON error, so
            // the caller's exception handling decides the response.
            if (!accuracyFieldEnum.HasValue)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.UnrecognizedFieldName + currentFieldName);
            }

            // Passed as null, so this request asks for accuracy without filters.
            IRevFilterCollection filters = null;

            AccuracyResults accuracyResults;
            try
            {
                // ToString on the nullable gives the declared enum member name, which is what the
                // module receives; the response still echoes currentFieldName.
                accuracyResults = _dashboardServiceModule.GetAccuracy(accuracyFieldEnum.ToString(), filters);
            }
            catch (ReviewerServerException ex)
            {
                var errorObjectResults = EngineUtilities.CreateJsonErrorObject(ex.ErrorId, ex.Message);
                return EngineUtilities.EncodeJsonToByteArray(errorObjectResults, outputformat);
            }

            if (accuracyResults.Message != null)
            {
                var errorObject = EngineUtilities.CreateJsonErrorObject(400, accuracyResults.Message);
                return EngineUtilities.EncodeJsonToByteArray(errorObject, outputformat);
            }

            var accuracyList = new List<JsonObject>();
            // Each entry becomes {"fieldValue": key, "counts": {...}}. For example, key "X" with
            // 100 features, 7 errors and 5 distinct errors gives totalFeatures 100, totalErrors 7
            // and totalDistinctErrors 5 under counts.
            foreach (var kvp in accuracyResults.Results)
            {
                var accuracyJsonObject = new JsonObject();
                accuracyJsonObject.AddString(@"fieldValue", kvp.Key);

                JsonObject accuracyCounts = new JsonObject();
                
                accuracyCounts.AddLong(Json_TotalFeatures, kvp.Value.TotalFeatures);
                accuracyCounts.AddLong(Json_TotalErrors, kvp.Value.TotalErrors);
                accuracyCounts.AddLong(Json_TotalDistinctErrors, kvp.Value.TotalDistinctErrors);
                accuracyJsonObject.AddJsonObject(Json_AccuracyCounts, accuracyCounts);

                accuracyList.Add(accuracyJsonObject);
            }

            var accuracyObject = new JsonObject();
            accuracyObject.AddString(@"fieldName", currentFieldName);
            accuracyObject.AddArray(Json_AccuracyResults, accuracyList.ToArray());

            _logger.Log(ReviewerLogLevel.Debug, "Out: AccuracyResourceHandler");
            return EngineUtilities.EncodeJsonToByteArray(accuracyObject, outputformat);
        }

        /// <summary>
        /// Handles the filter operation: the same lookup and output as ResultsByResourceHandler,
        /// but filtered by the request's filters, which are also echoed back.
        /// </summary>
        internal byte[] filterOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            _logger.Log(ReviewerLogLevel.Debug, "In: filterOperationHandler");

            responseproperties = null;

            DashboardResults resultsByResults = null;
            var currentFieldName = boundvariables["reviewerResultsByID"];
            var resultsFieldNameEnum = currentFieldName.ParseEnum<ResultsByFieldNameEnum>(true);

            // The operation input must contain a filtersArray object; without it the response is
            // error id -1 naming the missing parameter.
            if (!operationinput.TryGetJsonObject(@"filtersArray", out JsonObject filterCollections))
            {
                return EngineUtilities.EncodeJsonToByteArray(EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.MissingOperationParameter + "filtersArray"), outputformat);
            }

            IRevFilterCollection filters = null;
            // A null object, or one RetrieveFilterTypes cannot turn into an IRevFilterCollection,
            // returns a parse error with id -1.
            if (null == filterCollections || !EngineUtilities.RetrieveFilterTypes(filterCollections, out filters))
            {
                return EngineUtilities.EncodeJsonToByteArray(EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.ErrorParsingParameter + "filtersArray"), outputformat);
            }

            try
            {
                if (!resultsFieldNameEnum.HasValue)
                {
                    resultsByResults = _dashboardServiceModule.GetResultsByCustomField(currentFieldName, filters);
                }
                else
                {
                    resultsByResults = GetDashboardResults(resultsFieldNameEnum.Value, filters);
                }
            }
            catch (ReviewerServerException ex)
            {
                var errorObjectResults = EngineUtilities.CreateJsonErrorObject(ex.ErrorId, ex.Message);
                return EngineUtilities.EncodeJsonToByteArray(errorObjectResults, outputformat);
            }

            // This handler reports null results and result messages with id -1, where the
            // unfiltered handler uses 400.
            if (null == resultsByResults)
            {
                var errorObjectResults = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.InvalidFieldNameError);
                return EngineUtilities.EncodeJsonToByteArray(errorObjectResults, outputformat);
            }

            if (resultsByResults.Message != null)
            {
                var errorObject = EngineUtilities.CreateJsonErrorObject(-1, resultsByResults.Message);
                return EngineUtilities.EncodeJsonToByteArray(errorObject, outputformat);
            }

            var results = resultsByResults.Results;
            var resultsList = new List<JsonObject>();
            foreach (var kvp in results)
            {
                var resultKvj = new JsonObject();
                if (kvp.Key.ToString() == @"System.DBNull")
                {
                    resultKvj.AddJsonObject(@"fieldValue", null);
                }
                else
                {
                    resultKvj.AddObject(@"fieldValue", kvp.Key);
                }

                resultKvj.AddLong(Json_Count, kvp.Value);
                resultsList.Add(resultKvj);
            }

            var resultsByObject = new JsonObject();
            resultsByObject.AddString(@"fieldName", currentFieldName);
            resultsByObject.AddArray(Json_DashboardResults, resultsList.ToArray());

            // The echoed filters are read from a filtersArray array nested inside the filtersArray
            // object, so the expected input is {"filtersArray": {"filtersArray": [...]}}. The
            // TryGetArray result is not checked, and whatever it outputs is added under filters.
            filterCollections.TryGetArray(@"filtersArray", out var filtersArray);
            resultsByObject.AddArray(Json_Filters, filtersArray);

            _logger.Log(ReviewerLogLevel.Debug, "Out: filterOperationHandler");
            return EngineUtilities.EncodeJsonToByteArray(resultsByObject, outputformat);
        }

        /// <summary>
        /// Filtered accuracy: it checks the field name first (throwing if unknown), then the
        /// filtersArray input, then queries the module and echoes the filters, as
        /// filterOperationHandler does.
        /// </summary>
        internal byte[] filterAccuracyOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            _logger.Log(ReviewerLogLevel.Debug, "In: filterAccuracyOperationHandler");

            responseproperties = null;
            var currentFieldName = boundvariables[@"reviewerAccuracyByID"];
            var accuracyFieldEnum = currentFieldName.ParseEnum<AccuracyByFieldNameEnum>(true);
            if (!accuracyFieldEnum.HasValue)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.UnrecognizedFieldName + currentFieldName);
            }

            if (!operationinput.TryGetJsonObject(@"filtersArray", out JsonObject filterCollections))
            {
                return EngineUtilities.EncodeJsonToByteArray(EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.MissingOperationParameter + "filtersArray"), outputformat);
            }

            IRevFilterCollection filters = null;
            if (null == filterCollections || !EngineUtilities.RetrieveFilterTypes(filterCollections, out filters))
            {
                return EngineUtilities.EncodeJsonToByteArray(EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.ErrorParsingParameter + "filtersArray"), outputformat);
            }

            AccuracyResults accuracyResults;

            try
            {
                accuracyResults = _dashboardServiceModule.GetAccuracy(accuracyFieldEnum.ToString(), filters);
            }
            catch (ReviewerServerException ex)
            {
                var errorObjectResults = EngineUtilities.CreateJsonErrorObject(ex.ErrorId, ex.Message);
                return EngineUtilities.EncodeJsonToByteArray(errorObjectResults, outputformat);
            }

            if (accuracyResults.Message != null)
            {
                var errorObject = EngineUtilities.CreateJsonErrorObject(400, accuracyResults.Message);
                return EngineUtilities.EncodeJsonToByteArray(errorObject, outputformat);
            }

            var accuracyList = new List<JsonObject>();

            foreach (var kvp in accuracyResults.Results)
            {
                var accuracyJsonObject = new JsonObject();
                accuracyJsonObject.AddString(@"fieldValue", kvp.Key);

                JsonObject accuracyCounts = new JsonObject();

                accuracyCounts.AddLong(Json_TotalFeatures, kvp.Value.TotalFeatures);
                accuracyCounts.AddLong(Json_TotalErrors, kvp.Value.TotalErrors);
                accuracyCounts.AddLong(Json_TotalDistinctErrors, kvp.Value.TotalDistinctErrors);
                accuracyJsonObject.AddJsonObject(Json_AccuracyCounts, accuracyCounts);

                accuracyList.Add(accuracyJsonObject);
            }

            var accuracyObject = new JsonObject();
            accuracyObject.AddString(@"fieldName", currentFieldName);
            accuracyObject.AddArray(Json_AccuracyResults, accuracyList.ToArray());

            filterCollections.TryGetArray(@"filtersArray", out var filtersArray);
            accuracyObject.AddArray(Json_Filters, filtersArray);

            _logger.Log(ReviewerLogLevel.Debug, "Out: filterAccuracyOperationHandler");
            return EngineUtilities.EncodeJsonToByteArray(accuracyObject, outputformat);
        }

        /// <summary>
        /// Returns accuracy from the parameterless GetAccuracy; no field name or filter is read for
        /// the query itself.
        /// </summary>
        internal byte[] totalAccuracyOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            _logger.Log(ReviewerLogLevel.Debug, "In: totalAccuracyOperationHandler");

            responseproperties = null;

            AccuracyResults accuracyResults;
            try
            {
                accuracyResults = _dashboardServiceModule.GetAccuracy();
            }
            catch (ReviewerServerException ex)
            {
                var errorObjectResults = EngineUtilities.CreateJsonErrorObject(ex.ErrorId, ex.Message);
                return EngineUtilities.EncodeJsonToByteArray(errorObjectResults, outputformat);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one also catches any other exception and returns
                // it as a JSON error with id 0.
                var errorObjectResults = EngineUtilities.CreateJsonErrorObject(0, ex.Message);
                return EngineUtilities.EncodeJsonToByteArray(errorObjectResults, outputformat);
            }

            if (accuracyResults.Message != null)
            {
                var errorObject = EngineUtilities.CreateJsonErrorObject(400, accuracyResults.Message);
                return EngineUtilities.EncodeJsonToByteArray(errorObject, outputformat);
            }

            var returnAccuracyList = new List<JsonObject>();

            foreach (var kvp in accuracyResults.Results)
            {
                var returnAccuracyJsonObject = new JsonObject();
                returnAccuracyJsonObject.AddString(@"fieldValue", kvp.Key);

                JsonObject returnAccuracyCounts = new JsonObject();
                returnAccuracyCounts.AddLong(Json_TotalFeatures, kvp.Value.TotalFeatures);
                returnAccuracyCounts.AddLong(Json_TotalErrors, kvp.Value.TotalErrors);
                returnAccuracyCounts.AddLong(Json_TotalDistinctErrors, kvp.Value.TotalDistinctErrors);
                returnAccuracyJsonObject.AddJsonObject(Json_AccuracyCounts, returnAccuracyCounts);

                returnAccuracyList.Add(returnAccuracyJsonObject);
            }

            // Output differs from the other accuracy handlers: the accuracyResults key holds the
            // ParameterName text, the raw filtersArray object is echoed only when present in the
            // input, and the entries go under "AccuracyResults" with a capital A.
            var returnAccuracyJson = new JsonObject();
            returnAccuracyJson.AddString(Json_AccuracyResults, accuracyResults.ParameterName);
            if (operationinput.TryGetJsonObject(@"filtersArray", out var jsonFilterArray))
            {
                returnAccuracyJson.AddJsonObject(@"filtersArray", jsonFilterArray);
            }

            returnAccuracyJson.AddArray("AccuracyResults", returnAccuracyList.ToArray());
            _logger.Log(ReviewerLogLevel.Debug, "Out: totalAccuracyOperationHandler");
            return EngineUtilities.EncodeJsonToByteArray(returnAccuracyJson, outputformat);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Dispatches each ResultsByFieldNameEnum member to its module query and passes filters
        /// through; null filters, the default, give the unfiltered counts the resource handler
        /// uses.
        /// </summary>
        private DashboardResults GetDashboardResults(ResultsByFieldNameEnum fieldName, IRevFilterCollection filters = null)
        {
            switch (fieldName)
            {
                case ResultsByFieldNameEnum.BATCHJOBCHECKGROUP:
                    return _dashboardServiceModule.GetResultsByBatchJobGroupName(filters);
                case ResultsByFieldNameEnum.CHECKTITLE:
                    return _dashboardServiceModule.GetResultsByChecktitle(filters);
                case ResultsByFieldNameEnum.FEATUREOBJECTCLASS:
                    return _dashboardServiceModule.GetResultsByFeatureObjectClass(filters);
                case ResultsByFieldNameEnum.LIFECYCLESTATUS:
                    return _dashboardServiceModule.GetResultsByLifecycleStatus(filters);
                case ResultsByFieldNameEnum.LIFECYCLEPHASE:
                    return _dashboardServiceModule.GetResultsByLifecyclePhase(filters);
                case ResultsByFieldNameEnum.SESSIONID:
                    return _dashboardServiceModule.GetResultsBySessionid(filters);
                case ResultsByFieldNameEnum.SEVERITY:
                    return _dashboardServiceModule.GetResultsBySeverity(filters);
                case ResultsByFieldNameEnum.SUBTYPE:
                    return _dashboardServiceModule.GetResultsBySubType(filters);
                // Every declared member has a case, so this is reached only for a value outside
                // the declared members, such as one cast from an integer.
                default:
                    throw new ReviewerServerException(-1, ReviewerServerResources.UnrecognizedFieldName + Enum.GetName(fieldName.GetType(), fieldName));
            }
        }

        #endregion

        #region Nested type: AccuracyByFieldNameEnum

        /// <summary>
        /// Member names act as public field names: PopulateFieldsArray lists them through ToString
        /// and the handlers parse request ids against them, so renaming a member changes the REST
        /// contract.
        /// </summary>
        private enum AccuracyByFieldNameEnum
        {
            BATCHJOBDATETIME,

            BATCHJOBGROUPNAME,

            BATCHJOBNAME,

            CHECKNAME,

            CHECKRUNCONTEXT,

            CHECKTITLE,

            RESOURCENAME,

            SESSIONID
        }

        #endregion

        #region Nested type: ResultsByFieldNameEnum

        /// <summary>
        /// Same naming rule as the accuracy enum. A new member also needs a case in
        /// GetDashboardResults, or requests for it reach the default branch and throw.
        /// </summary>
        private enum ResultsByFieldNameEnum
        {
            BATCHJOBCHECKGROUP,

            CHECKTITLE,

            FEATUREOBJECTCLASS,

            LIFECYCLEPHASE,

            LIFECYCLESTATUS,

            SESSIONID,

            SEVERITY,

            SUBTYPE
        }

        #endregion
    }
}
