namespace ESRI.ReviewerServer.Browser.Server
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.SOESupport;
    using ESRI.ReviewerServer.Browser.Server.JsonNetObjects;
    using ESRI.ReviewerServer.Framework;
    using ESRI.ReviewerServer.Framework.Engine;
    using ESRI.ReviewerServer.Framework.Engine.DatabaseSchema;
    using ESRI.ReviewerServer.Framework.Engine.Filters;
    using ESRI.ReviewerServer.Framework.Engine.Utilities;

    /// <summary>
    /// A class for breaking down the helper methods for the GetResultsOperation class
    /// </summary>
    internal class GetResultsOperationHelper
    {
        /// <summary>
        /// Field names that will be returned by default if no return fields are specified in the rest parameters
        /// </summary>
        internal string[] _defaultFields;

        /// <summary>
        /// Field names that will be removed from the final list of fields to return. Warehouse field 
        /// names must be specified. Non warehouse fields must not be included.
        /// </summary>
        internal string[] _invalidFields;

        /// <summary>
        /// Dictionary of values containing any custom fields that may not have been found in the schema
        /// </summary>
        internal Dictionary<string, esriFieldType> _customFields;

        /// <summary>
        /// Dictionary of results field names mapped to the desired return field name. This is case insensitive.
        /// </summary>
        private readonly Dictionary<string, string> _fieldNameMappings;

        /// <summary>
        /// The reviewer schema defines the data structure.
        /// </summary>
        private readonly IReviewerSchema _reviewerSchema = new ReviewerSchema();

        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultsOperationHelper"/> class.
        /// </summary>
        public GetResultsOperationHelper()
        {
            // The comparer makes every lookup case-insensitive, so no two keys below may differ
            // only by case or Add will throw. ORIGINTABLE/resourceName and ORIGINCHECK/checkName
            // map both ways, so the warehouse name and the API name each translate to the other.
            _fieldNameMappings = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            _fieldNameMappings.Add("ORIGINTABLE", "resourceName");
            _fieldNameMappings.Add("ORIGINCHECK", "checkName");
            _fieldNameMappings.Add("resourceName", "ORIGINTABLE");
            _fieldNameMappings.Add("checkName", "ORIGINCHECK");
            _fieldNameMappings.Add("RecordId", "recordId");
            _fieldNameMappings.Add("ObjectId", "objectId");
            _fieldNameMappings.Add("Subtype", "subtype");
            _fieldNameMappings.Add("ReviewerCategory", "reviewerCategory");
            _fieldNameMappings.Add("Category", "category");
            _fieldNameMappings.Add("SessionId", "sessionId");
            _fieldNameMappings.Add("CheckTitle", "checktitle");
            _fieldNameMappings.Add("Notes", "notes");
            _fieldNameMappings.Add("Severity", "severity");
            _fieldNameMappings.Add("ReviewStatus", "reviewStatus");
            _fieldNameMappings.Add("Identifier", "identifier");
            _fieldNameMappings.Add("ReviewTechnician", "reviewTechnician");
            _fieldNameMappings.Add("CorrectionTechnician", "correctionTechnician");
            _fieldNameMappings.Add("CorrectionStatus", "correctionStatus");
            _fieldNameMappings.Add("VerificationTechnician", "verificationTechnician");
            _fieldNameMappings.Add("VerificationStatus", "verificationStatus");
            _fieldNameMappings.Add("QcGrid", "qcGrid");
            _fieldNameMappings.Add("CheckRunId", "checkrunId");
            _fieldNameMappings.Add("GeometryType", "geometryType");
            _fieldNameMappings.Add("ReviewDateUtc", "reviewDateUtc");
            _fieldNameMappings.Add("CorrectionDateUtc", "correctionDateUtc");
            _fieldNameMappings.Add("VerificationDateUtc", "verificationDateUtc");
            _fieldNameMappings.Add("LifeCyclePhase", "lifecyclePhase");
            _fieldNameMappings.Add("LifeCycleStatus", "lifecycleStatus");
        }

        /// <summary>
        /// Converts a list of IReviewerResults into a recordset.
        /// </summary>
        /// <param name="results">The list of review results to be converted</param>
        /// <param name="restParameters">The query parameters as specified in the REST print specification</param>
        /// <param name="jsonErrorObject">A json object containing a message if the operation should return a error</param>
        /// <returns>A JsonRecordset containing all of the results in the results list</returns>
        internal JsonRecordSet ConvertResultListToRecordSet(
            IList<IReviewerResult> results,
            QueryParameters restParameters,
            out ArcGIS.SOESupport.JsonObject jsonErrorObject)
        {
            jsonErrorObject = null;

            // Return an error if there are no results in the list
            if (results == null || results.Count == 0)
            {
                jsonErrorObject = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.NoResultsFound);
                return null;
            }

            // Field headers come from the first result only; every later row is assumed to have
            // the same shape.
            JsonRecordSet jrcQueryResults = CreateResultJsonRecordSet(restParameters, results[0]);

            // Add rows to the JsonRecordSet based on the results
            foreach (IReviewerResult result in results)
            {
                // Rows are built from ReturnFieldsContains while headers come from the parsed
                // field list, so for a given request both must select the same fields.
                jrcQueryResults.AddRecord(CreateRowForJsonNetRecordSet(restParameters, result).attributes);
            }

            return jrcQueryResults;
        }

        /// <summary>
        /// Creates a JsonRecordSet with headers for the fields in the results
        /// </summary>
        /// <param name="restParameters">The query parameters as defined in the REST API Specification</param>
        /// <param name="result">An IReviewerResult containing results for a check run</param>
        /// <returns>A JsonRecordSet with fields containing the fields specified in the query parameters</returns>
        private JsonRecordSet CreateResultJsonRecordSet(QueryParameters restParameters, IReviewerResult result)
        {
            JsonRecordSet resultSet = new JsonRecordSet();
            // Reflection over the interface type, not the runtime type, so only members declared
            // on IReviewerResult become fields.
            PropertyInfo[] resultProperties = typeof(IReviewerResult).GetProperties();

            string[] returnFields = restParameters.ReturnFields;
            // With no requested fields, the header holds recordId alone, matching
            // ReturnFieldsContains, which then accepts only "recordid".
            if (returnFields == null || returnFields.Length == 0)
            {
                JsonField jsonField = new JsonField();
                jsonField.name = "recordId";
                jsonField.setType(typeof(int));
                resultSet.AddField(jsonField);
                return resultSet;
            }

            if (returnFields.Contains("*"))
            {
                // "*" expands in place to the default fields that were not already named. Walking
                // the defaults backwards while inserting at one index keeps their order. Example:
                // ["A","*","B"] with defaults [X,Y] gives ["A","X","Y","B"].
                List<string> listReturnFields = new List<string>(returnFields);
                int index = listReturnFields.IndexOf("*");
                listReturnFields.Remove("*");
                for (int i = _defaultFields.Length - 1; i > -1; i--)
                {
                    string fieldName = _defaultFields[i];

                    if (!listReturnFields.Contains(fieldName))
                    {
                        listReturnFields.Insert(index, fieldName);
                    }
                }

                returnFields = listReturnFields.ToArray();
            }

            foreach (string rFieldName in returnFields)
            {
                bool rFieldFound = false;

                foreach (PropertyInfo propInfo in resultProperties)
                {
                    // Requested names are compared with the API name after renaming, so a caller
                    // asks for "resourceName", not ORIGINTABLE.
                    string propertyName = CheckForRenamedField(propInfo.Name);

                    if (rFieldName.Equals(propertyName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Validity is checked on the property name, not on the renamed name,
                        // because _invalidFields holds warehouse names.
                        if (ValidField(propInfo.Name))
                        {
                            JsonField jsonField = new JsonField();
                            jsonField.name = propertyName;
                            jsonField.setType(GetFieldType(propInfo.Name));

                            resultSet.AddField(jsonField);
                            rFieldFound = true;
                            break;
                        }
                    }
                }

                // Names that match neither a property nor a custom field are dropped silently; an
                // error is raised below only if nothing matched at all.
                if (!rFieldFound)
                {
                    // If the field has not already been found, it could be a custom field name specified
                    // in the REST request. Try to find the field name from the custom field names.
                    foreach (string cfName in _reviewerSchema.CustomFieldNames)
                    {
                        if (rFieldName.Equals(cfName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (ValidField(cfName))
                            {
                                JsonField jsonField = new JsonField();
                                // Custom fields are lower-cased here to match the keys in
                                // result.CustomFields and the names used in
                                // CreateRowForJsonNetRecordSet.
                                jsonField.name = cfName.ToLowerInvariant();
                                jsonField.setType(GetCustomFieldType(cfName));

                                resultSet.AddField(jsonField);
                                break;
                            }
                        }
                    }
                }
            }

            if (resultSet.fields == null || resultSet.fields.Count == 0)
            {
                throw new InvalidOperationException(
                    ReviewerServerResources.ErrorReturningReviewerResults +
                    ReviewerServerResources.NoValidReviewerResultsFields);
            }

            return resultSet;
        }

        /// <summary>
        /// Gets the field type for a certain property in the results
        /// </summary>
        /// <param name="fieldName">The field name for which to retrieve the data type</param>
        /// <returns>The System.Type of the property</returns>
        private Type GetFieldType(string fieldName)
        {
            // Any field not found in the schema is typed as string.
            DataTable table = _reviewerSchema.FindTable(fieldName);
            if (table == null)
            {
                return typeof(string);
            }

            DataColumn field = table.Columns[fieldName];
            if (field != null)
            {
                // setType throws NotSupportedException for column types not handled in
                // JsonField.setType.
                return field.DataType;
            }

            return typeof(string);
        }

        /// <summary>
        /// Gets the field type for a certain custom field in the results
        /// </summary>
        /// <param name="fieldName">The field name for which to retrieve the data type</param>
        /// <returns>The esriFieldType of the property</returns>
        private esriFieldType GetCustomFieldType(string fieldName)
        {
            // A linear, case-insensitive scan is used because the dictionary's own key comparer is
            // not known here; unknown names default to string.
            foreach (KeyValuePair<string, esriFieldType> cField in _customFields)
            {
                if (fieldName.Equals(cField.Key, StringComparison.InvariantCultureIgnoreCase))
                {
                    return cField.Value;
                }
            }

            return esriFieldType.esriFieldTypeString;
        }

        /// <summary>
        /// Determines if the field name has been specified as invalid.
        /// </summary>
        /// <param name="fieldName">The field name being considered to be valid to return to the user</param>
        /// <returns>True if the field is in the list of valid fields; False otherwise</returns>
        private bool ValidField(string fieldName)
        {
            // ToUpper here is culture-sensitive, unlike the invariant upper-casing used elsewhere.
            // Entries in _invalidFields must be upper-case to match.
            if (_invalidFields.Contains(fieldName.ToUpper()))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks if the warehouse field should be renamed for use in the JsonRecord set being returned in the API
        /// </summary>
        /// <param name="fieldName">The field name retrieved from the JsonRecordSet</param>
        /// <returns>The name to use in the JsonRecordSet being returned in the API</returns>
        private string CheckForRenamedField(string fieldName)
        {
            // Return null when passed a null
            if (fieldName == null)
            {
                return null;
            }

            if (!_fieldNameMappings.ContainsKey(fieldName))
            {
                return fieldName;
            }

            // Return the value at the key "fieldName"
            return _fieldNameMappings[fieldName];
        }

        /// <summary>
        /// Creates a JsonRecord containing all of the attributes from an IReviewerResult
        /// </summary>
        /// <param name="restParameters">A container of parameters specified in the rest request</param>
        /// <param name="result">The review result to convert</param>
        /// <returns>A JsonRecord that can be written to the REST response</returns>
        private JsonRecord CreateRowForJsonNetRecordSet(QueryParameters restParameters, IReviewerResult result)
        {
            JsonRecord jsonRecord = new JsonRecord();

            // Get the properties and the field values from the results.
            foreach (PropertyInfo propertyInfo in typeof(IReviewerResult).GetProperties())
            {
                if (ValidField(propertyInfo.Name))
                {
                    // The CustomFields property is expanded into one attribute per schema custom
                    // field rather than being emitted as one nested value.
                    if (propertyInfo.Name.Equals("customfields", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Custom fields are stored in a dictionary for the return from the IReviewerResult.getter property.
                        // For this reason, the individual properties must be looked up by name in the dictionary. The 
                        // dictionary object contains all of the output fields as lower case.
                        foreach (string fieldName in _reviewerSchema.CustomFieldNames)
                        {
                            // Get the name as lower case to lookup in dictionary
                            string name = fieldName.ToLowerInvariant();
                            if (restParameters.ReturnFieldsContains(name))
                            {
                                object value;
                                if (result.CustomFields.TryGetValue(name, out value))
                                {
                                    jsonRecord.AddFieldValue(name, value);
                                }
                                else
                                {
                                    // A requested custom field missing from the result is still
                                    // written as null, so every row keeps the same keys as the
                                    // header.
                                    jsonRecord.AddFieldValue(name, null);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Attributes use the API name, the same name used for the header.
                        string name = CheckForRenamedField(propertyInfo.Name);
                        if (restParameters.ReturnFieldsContains(name))
                        {
                            object propertyValue = propertyInfo.GetValue(result, null);
                            // AddFieldValue throws on a duplicate key, so two properties must
                            // never rename to the same name.
                            jsonRecord.AddFieldValue(name, propertyValue);
                        }
                    }
                }
            }

            return jsonRecord;
        }

        /// <summary>
        /// Attempts to extract the query parameters and filters from an json based input object.
        /// </summary>
        /// <param name="operationinput">A json object containing the operation inputs</param>
        /// <param name="filters">An IRevFilterCollection that can be used to query for results</param>
        /// <param name="jsonErrorObject">The error message to send back to the user if necessary</param>
        /// <returns>A container holding the parameters of the query</returns>
        internal QueryParameters ExtractQueryOperationParameters(
            JsonObject operationinput,
            out IRevFilterCollection filters,
            out JsonObject jsonErrorObject)
        {
            filters = null;

            // Check for a null input object
            if (operationinput == null)
            {
                jsonErrorObject = EngineUtilities.CreateJsonErrorObject(-1, ReviewerServerResources.MissingParameters);
                return null;
            }

            JsonObject queryParameterObject;
            QueryParameters queryParameters;

            // TryGetJsonObject() will return false if the key specified doesn't exist
            if (operationinput.TryGetJsonObject("queryParameters", out queryParameterObject))
            {
                queryParameters = ParseJsonQueryParameters(queryParameterObject, out jsonErrorObject);
                if (jsonErrorObject != null)
                {
                    return null;
                }
            }
            else
            {
                jsonErrorObject = EngineUtilities.CreateJsonErrorObject(
                    -1,
                    ReviewerServerResources.MissingOperationParameter + "queryParameters");
                return null;
            }

            JsonObject revFiltersArray;

            // Attempt to cast to a filters array
            if (operationinput.TryGetJsonObject("filtersArray", out revFiltersArray))
            {
                // The key can exist with a null value; that case is reported as missing rather
                // than as a parse error.
                if (revFiltersArray == null)
                {
                    jsonErrorObject = EngineUtilities.CreateJsonErrorObject(
                        -1,
                        ReviewerServerResources.MissingOperationParameter + "filtersArray");
                    return null;
                }

                // Retreive the json filters and create an IRevFilterCollection. The return value is a 
                // boolean indicating whether the operation succeeded.
                if (!EngineUtilities.RetrieveFilterTypes(revFiltersArray, out filters) || (filters == null))
                {
                    jsonErrorObject = EngineUtilities.CreateJsonErrorObject(
                        -1,
                        ReviewerServerResources.ErrorParsingParameter + "filtersArray");
                    return null;
                }
            }
            else
            {
                object revFilters;
                // The key is present but not an object, for example an array or a string, so it is
                // a parse error. A missing filtersArray is allowed and leaves filters null.
                if (operationinput.TryGetObject("filtersArray", out revFilters))
                {
                    // If the filtersArray object exists but cannot be casted to a JsonObject, then return an error
                    jsonErrorObject = EngineUtilities.CreateJsonErrorObject(
                        -1,
                        ReviewerServerResources.ErrorParsingParameter + "filtersArray");
                    return null;
                }
            }

            return queryParameters;
        }

        /// <summary>
        /// Parses the input json object  and stores parameters in QueryParameters object.
        /// </summary>
        /// <param name="jsonParameters">
        /// A JsonObject containing the query parameters
        /// </param>
        /// <param name="jsonErrorObject">
        /// This variable will be set if an error condition is encountered.
        /// </param>
        /// <returns>
        /// Returns the parsed parameters, or null if an error is encountered.
        /// </returns>
        private QueryParameters ParseJsonQueryParameters(JsonObject jsonParameters, out JsonObject jsonErrorObject)
        {
            jsonErrorObject = null;
            QueryParameters qParams = new QueryParameters();

            long? pSize;
            long? pNumber;
            object[] fields;
            string sortBy;
            bool? sortDescending;

            // Cast to a large number because the REST request might have some unsupport format or invalid format
            // that would cause the cast to fail
            if (jsonParameters.TryGetAsLong("pageSize", out pSize))
            {
                // pageSize is required and must be within 1 to 1000. The range check also keeps
                // Convert.ToInt32 from overflowing.
                if (pSize.HasValue && ((pSize >= 1) && (pSize <= 1000)))
                {
                    qParams.PageSize = Convert.ToInt32(pSize);
                }
                else
                {
                    jsonErrorObject = EngineUtilities.CreateJsonErrorObject(
                        -1,
                        "pageSize" + ReviewerServerResources.InvalidPageSize);

                    return null;
                }
            }
            else
            {
                jsonErrorObject = EngineUtilities.CreateJsonErrorObject(
                    -1,
                    ReviewerServerResources.MissingOrInvalidOperationParameter + "pageSize");

                return null;
            }

            // Cast to a large number because the REST request might have some unsupport format or invalid format
            // that would cause the cast to fail
            if (jsonParameters.TryGetAsLong("pageNumber", out pNumber) && pNumber.HasValue && (pNumber >= 0))
            {
                qParams.PageNumber = Convert.ToInt32(pNumber);
            }
            else
            {
                jsonErrorObject = EngineUtilities.CreateJsonErrorObject(
                    -1,
                    ReviewerServerResources.MissingOrInvalidOperationParameter + "pageNumber");
                return null;
            }

            if (!jsonParameters.TryGetArray("returnFields", out fields))
            {
                // Okay if missing, only the record id is returned
                qParams.ReturnFields = null;
            }
            else
            {
                // Only the first element is tested for null. An empty array, or one starting with
                // null, counts as no return fields.
                if ((fields == null) || (fields.Length == 0) || (fields[0] == null))
                {
                    qParams.ReturnFields = null;
                }
                else
                {
                    qParams.ReturnFields = new string[fields.Length];
                    for (int i = 0; i < fields.Length; ++i)
                    {
                        // Names are upper-cased so that ReturnFieldsContains can compare exactly;
                        // a later null element becomes an empty string.
                        qParams.ReturnFields[i] = Convert.ToString(fields[i]).ToUpperInvariant();
                    }
                }
            }

            if (jsonParameters.TryGetString("sortBy", out sortBy))
            {
                // sortBy has to be a returned field; with no return fields, only recordid can be
                // sorted on.
                if (qParams.ReturnFieldsContains(sortBy))
                {
                    // The client's sort name is converted to the other naming, for example
                    // resourceName becomes ORIGINTABLE.
                    qParams.SortBy = CheckForRenamedField(sortBy);
                }
                else
                {
                    jsonErrorObject = EngineUtilities.CreateJsonErrorObject(
                        -1,
                        "returnFields" + ReviewerServerResources.MissingSortByField + sortBy);

                    return null;
                }
            }

            // A missing or null sortDescending means ascending.
            if (!jsonParameters.TryGetAsBoolean("sortDescending", out sortDescending))
            {
                qParams.SortDescending = false;
            }
            else if (!sortDescending.HasValue)
            {
                qParams.SortDescending = false;
            }
            else
            {
                qParams.SortDescending = Convert.ToBoolean(sortDescending);
            }

            return qParams;
        }
    }
}
