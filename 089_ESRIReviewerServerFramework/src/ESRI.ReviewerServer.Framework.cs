namespace ESRI.ReviewerServer.Framework
{
    /// <summary>
    /// Constants to be used throughout this SOE.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Lifecycle status values.
        /// </summary>
        public enum LifeCycleStatus
        {
            /// <summary>
            /// Reviewed lifecycle status.
            /// </summary>
            Reviewed,

            /// <summary>
            /// Corrected lifecycle status.
            /// </summary>
            Corrected,

            /// <summary>
            /// Verified lifecycle status.
            /// </summary>
            Verified,

            /// <summary>
            /// Exception lifecycle status.
            /// </summary>
            Exception
        }

        /// <summary>
        /// The lifecycle status reviewed name as a string.
        /// </summary>
        public static string LIFECYCLESTATUSREVIEWED = Constants.LifeCycleStatus.Reviewed.ToString();

        /// <summary>
        /// The lifecycle status corrected name as a string.
        /// </summary>
        public static string LIFECYCLESTATUSCORRECTED = Constants.LifeCycleStatus.Corrected.ToString();

        /// <summary>
        /// The lifecycle status verified name as a string.
        /// </summary>
        public static string LIFECYCLESTATUSVERIFIED = Constants.LifeCycleStatus.Verified.ToString();

        /// <summary>
        /// The lifecycle status exception name as a string.
        /// </summary>
        public static string LIFECYCLESTATUSEXCEPTION = Constants.LifeCycleStatus.Exception.ToString();

        /// <summary>
        /// reviewer_server.soe Configuration_ReviewerWorkspace property.
        /// Gets the ReviewerWorkspace property for this instance for this instance the SOE.
        /// </summary>
        public const string Configuration_ReviewerWorkspace = "reviewerWorkspace";

        /// <summary>
        /// The reviewer_server.soe Configuration_GPSServiceURL property.
        /// Gets the URL of the Geoprocessing Service for this SOE instance.
        /// </summary>
        public const string Configuration_GPServiceURL = "gpServiceURL";

        /// <summary>
        /// The reviewer_server.soe Configuration_DeploymentType property.
        /// Gets the AGSEnvironment mode for this SOE instance.
        /// </summary>
        public const string Configuration_DeploymentType = "deploymentType";

        /// <summary>
        /// The reviewer_server.soe Configuration_DBConnectionString property.
        /// Gets the UFI connection string for this SOE instance (ArcSDE and File Geodatabase only).
        /// </summary>
        public const string Configuration_DBConnectionString = "dbConnectionString";

        /// <summary>
        /// The reviewer_server.soe Configuration_DBType property.
        /// Gets the drb type for this SOE instance.
        /// </summary>
        public const string Configuration_DBType = "dbType";

        /// <summary>
        /// The reviewer_server.soe Configuration_RDBMS property.
        /// Gets the RDBMS type for this SOE instance.
        /// </summary>
        public const string Configuration_RDBMS = "rdbms";

        /// <summary>
        /// The max file upload size limit.
        /// </summary>
        public const string ConfigKeyName_UploadsMaxSizeInMegaBytes = "uploadsMaxSizeInMegaBytes";

        /// <summary>
        /// key to be used to fetch the web server proxy details from the "Browser" settings table
        /// </summary>
        public const string ConfigKeyName_FileUploadWebProxyUrl = "fileUploadWebProxyUrl";

        /// <summary>
        /// key to store settings if "*" wildcards are allowed while querying fields
        /// </summary>
        public const string ConfigKeyName_AsteriskQueryFields = "asteriskQueryFields";

        /// <summary>
        /// key to store settings if special characters (" ' * ^ ?) are disallowed while querying fields
        /// </summary>
        public const string ConfigKeyName_InvalidQueryFields = "invalidQueryFields";

        /// <summary>
        /// constant to store browser name
        /// </summary>
        public const string BROWSERNAME = "ReviewerBrowser";

        /// <summary>
        /// constant to store dashboard name
        /// </summary>
        public const string DASHBOARDNAME = "ReviewerDashboard";

        /// <summary>
        /// constant to store batch validation name
        /// </summary>
        public const string BATCHVALIDATIONNAME = "BatchValidation";

        /// <summary>
        /// constant to store quartz config information
        /// </summary>
        public const string ConfigTableName_QuartzConfig = "BatchValidation\\QuartzConfig";

        /// <summary>
        /// constant to store Batch Validation config information
        /// </summary>
        public const string ConfigTableName_BatchValidation = "BatchValidation\\BatchValidation";

        /// <summary>
        /// constant to store Browser config information
        /// </summary>
        public const string ConfigTableName_Browser = "Browser\\Browser";

        /// <summary>
        /// constant to hold the name of the filter parameter
        /// </summary>
        public const string RestFiltersParameterName = "filtersArray";

        /// <summary>
        /// constant to hold the field name for a single attribute filter
        /// </summary>
        public const string SingleAttributeFilterParameterName = "singleAttributeFilter";

        /// <summary>
        /// constant to hold the field name for a list attribute filter
        /// </summary>
        public const string ListAttributeFilterParameterName = "listAttributeFilter";

        /// <summary>
        /// constant to hold the field name for a range attribute filter
        /// </summary>
        public const string RangeAttributeFilterParameterName = "rangeAttributeFilter";

        /// <summary>
        /// constant to hold the field name for a spatial filter
        /// </summary>
        public const string SpatialFilterParameterName = "spatialFilter";

        /// <summary>
        /// JSON key holding the field name of a filter.
        /// </summary>
        public const string Json_FieldName = "fieldName";

        /// <summary>
        /// JSON key holding the field value of a filter.
        /// </summary>
        public const string Json_FieldValue = "fieldValue";

        /// <summary>
        /// JSON key holding the where clause of a filter.
        /// </summary>
        public const string Json_WhereClause = "whereClause";

        /// <summary>
        /// The REST query parameter for querying the SEVERITY field.
        /// </summary>
        public const string PARAMETERNAMESEVERITY = "SEVERITY";

        /// <summary>
        /// The REST query parameter for querying the ORIGINTABLE field.
        /// </summary>
        public const string PARAMETERNAMEFEATUREOBJECTCLASS = "ORIGINTABLE";

        /// <summary>
        /// The REST query parameter used to query a specific subtype.
        /// </summary>
        public const string PARAMETERSUBTYPE = "SUBTYPE";

        /// <summary>
        /// The REST query parameter used to query a BATCHJOBGROUPNAME for a specific dashboard result.
        /// </summary>
        public const string PARAMETERBATCHJOBGROUPNAME = "BATCHJOBGROUPNAME";

        /// <summary>
        /// The REST query parameter used to query CHECKRUNID.
        /// </summary>
        public const string PARAMETERCHECKRUNID = "CHECKRUNID";


        /// <summary>
        /// The REST query parameter used to query Reviewer Notes.
        /// </summary>
        public const string PARAMETERNOTES = "NOTES";

        /// <summary>
        /// The REST query parameter used to query SessionId.
        /// </summary>
        public const string PARAMETERSESSIONID = "SESSIONID";

        /// <summary>
        /// The REST query parameter used to query a CHECKTITLE for a specific dashboard result.
        /// </summary>
        public const string PARAMETERCHECKTITLE = "CHECKTITLE";

        /// <summary>
        /// The REST query parameter used to query a CORRECTIONSTATUS for a specific dashboard result.
        /// </summary>
        public const string PARAMETERCORRECTIONSTATUS = "CORRECTIONSTATUS";

        /// <summary>
        /// The REST query parameter used to query a VERIFICATIONSTATUS for a specific dashboard result.
        /// </summary>
        public const string PARAMETERVERIFICATIONSTATUS = "VERIFICATIONSTATUS";

        /// <summary>
        /// The REST query parameter used to query a LIFECYCLESTATUS for a specific dashboard result.
        /// </summary>
        public const string PARAMETERLIFECYCLESTATUS = "LIFECYCLESTATUS";


        /// <summary>
        /// The REST query parameter used to query a LIFECYCLEPHASE for a specific dashboard result.
        /// </summary>
        public const string PARAMETERLIFECYCLEPHASE = "LIFECYCLEPHASE";

        /// <summary>
        /// The REST query parameter for querying the severities.
        /// </summary>
        public const string PARAMETERSEVERITY = "SEVERITY";

        /// <summary>
        /// The REST query parameter used to query ORIGINCHECK for a specific dashboard result.
        /// </summary>
        public const string PARAMETERORIGINCHECK = "ORIGINCHECK";

        /// <summary>
        /// Field name in REVADMINCUSTOMFIELDS *FIELDNAME*
        /// </summary>
        public const string CUSTOMFIELDNAMENAME = "NAME";

        /// <summary>
        /// Reviewer feature dataset name.
        /// </summary>
        public const string REVIEWERFEATUREDATASET = "REVDATASET";

        /// <summary>
        /// Reviewer main table name.
        /// </summary>
        public const string REVIEWERTABLEMAIN = "REVTABLEMAIN";

        /// <summary>
        /// Reviewer custom field table name.
        /// </summary>
        public const string REVIEWERTABLECUSTOMFIELD = "REVADMINCUSTOMFIELDS";

        /// <summary>
        /// Reviewer check run table name.
        /// </summary>
        public const string REVIEWERTABLECHECKRUNTABLE = "REVCHECKRUNTABLE";

        /// <summary>
        /// Reviewer point table name.
        /// </summary>
        public const string REVIEWERTABLEPOINT = "REVTABLEPOINT";

        /// <summary>
        /// Reviewer line table name.
        /// </summary>
        public const string REVIEWERTABLELINE = "REVTABLELINE";

        /// <summary>
        /// Reviewer poly table name.
        /// </summary>
        public const string REVIEWERTABLEPOLY = "REVTABLEPOLY";

        /// <summary>
        /// Reviewer session table name.
        /// </summary>
        public const string REVIEWERTABLESESSION = "REVSESSIONTABLE";

        /// <summary>
        /// Administration Descriptions Table
        /// </summary>
        public const string REVIEWERTABLEADMINDESCRIPTIONS = "REVADMINDESCRIPTIONS";

        /// <summary>
        /// Batch Runs Table
        /// </summary>
        public const string REVIEWERTABLEBATCHRUNTABLE = "REVBATCHRUNTABLE";

        /// <summary>
        /// Unable to set the field value, or field name is invalid.
        /// </summary>
        public const int ERROR_FIELDNAMENOVALUESORDOESNOTEXIST = 401;

        /// <summary>
        /// The constant value for a resolved error with an acceptable result
        /// </summary>
        public const string VERIFICATIONSTATUSACCEPTABLE = "Acceptable";

        /// <summary>
        /// The constant value for a resolved error with other acceptable circumstances
        /// </summary>
        public const string VERIFICATIONSTATUSEXCEPTION = "Mark as Exception";

        /// <summary>
        /// Key of the request properties.
        /// </summary>
        public const string REQUESTPROPERTIES = "requestproperties";

        /// <summary>
        /// Key of the security provider.
        /// </summary>
        public const string SECURITYPROVIDER = "securityProvider";

        /// <summary>
        /// Name of the portal security provider.
        /// </summary>
        public const string SECURITYPROVIDERNAME = "portal";

        /// <summary>
        /// Key of the user privileges.
        /// </summary>
        public const string PRIVILEGESKEY = "privileges";

        /// <summary>
        /// Privilege needed to edit features.
        /// </summary>
        public const string PRIVILEGESVALUE = "features:user:edit";

        /// <summary>
        /// Key of the referer.
        /// </summary>
        public const string REFERER = "referer";

        /// <summary>
        /// Key of the request context URL.
        /// </summary>
        public const string REQUESTCONTEXTURL = "requestcontexturl";

        /// <summary>
        /// Key of the token.
        /// </summary>
        public const string TOKEN = "token";
    }
}
