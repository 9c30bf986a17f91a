namespace ESRI.ArcGIS.Mobile.ClientManager
{
    /// <summary>
    /// Error codes for validation messages
    /// </summary>
    public static class ValidationErrorCodes
    {
        #region Configuration Errors
        /// <summary>
        /// duplicate name for query
        /// </summary>
        public const int DUPLICATE_QUERY_NAME = 1001;
        
        /// <summary>
        /// no fields visible
        /// </summary>
        public const int REQUIRED_FIELDS_VISBILITY = 1003;                
        
        /// <summary>
        /// task has no display name
        /// </summary>
        public const int TASK_DISPLAYNAME_REQUIRED = 1005;

        /// <summary>
        /// no identity layer is has been specified
        /// </summary>
        public const int IDENTITY_LAYER_REQUIRED = 1007;

        /// <summary>
        /// more than 1 identity layer has been specified
        /// </summary>
        public const int DUPLICATE_IDENTITY_LAYER = 1009;

        /// <summary>
        /// identity field is required
        /// </summary>
        public const int IDENTITY_LAYER_FIELD_REQUIRED = 1011;

        /// <summary>
        /// more than 1 logging was set for 1 layer
        /// </summary>
        public const int DUPLICATE_LOGGING_LAYER = 1013;

        /// <summary>
        /// no logging fields has been specified
        /// </summary>
        public const int LOGGING_LAYER_FIELD_REQUIRED = 1015;

        /// <summary>
        /// map extent not set
        /// </summary>
        public const int PROJECT_EXTENT_NOT_SET = 1017;

        /// <summary>
        /// map extent is outside of data area
        /// </summary>
        public const int PROJECT_EXTENT_OUTSIDE = 1019;

        /// <summary>
        /// map extent intesects with data area
        /// </summary>
        public const int PROJECT_EXTENT_PARTIALLY_OUTSIDE = 1021;

        /// <summary>
        /// does not include all extensions that may Unload the product
        /// </summary>
        public const int UNLOADABLE_EXTENSIONS = 1023;

        /// <summary>
        /// caption required for fields in Edit Feature dialog
        /// </summary>
        public const int FIELD_EDIT_CAPTION_REQUIRED = 1025;

        /// <summary>
        /// caption required for fields in view
        /// </summary>
        public const int FIELD_VIEW_CAPTION_REQUIRED = 1027;

        /// <summary>
        /// no collectable fields
        /// </summary>
        public const int REQUIRED_FIELDS_COLLECTABLE = 1029;

        /// <summary>
        /// No fields are set to autofill. Codes in this class are odd and step by 2, so a new code
        /// takes the next odd number after the highest in use.
        /// </summary>
        public const int REQUIRED_FIELDS_AUTOFILL = 1031;
        #endregion

        #region Map Source Errors
        /// <summary>
        /// spatial reference mismatch
        /// </summary>
        public const int SPATIALREFERENCE_MISMATCH = 1033;

        /// <summary>
        /// error while downloading data
        /// </summary>
        public const int CHECKSUM_ERROR = 1035;

        /// <summary>
        /// map layer source was not found
        /// </summary>
        public const int MAP_LAYER_NOTFOUND = 1037;

        /// <summary>
        /// map layer source need credential
        /// </summary>
        public const int CREDENTIAL_REQUIRED = 1039;

        /// <summary>
        /// map layer source need token
        /// </summary>
        public const int TOKEN_REQUIRED = 1041;

        /// <summary>
        /// Map layer source failed for a reason not covered by the codes above.
        /// </summary>
        public const int MAPLAYER_UNKNOWN_ERROR = 1043;
        #endregion

        #region Form Validation Errors    

        /// <summary>
        /// field name is longer than 32 Characters
        /// </summary>
        public const int FIELD_LENGTH = 1045;

        /// <summary>
        /// cannot specify same DataRefernecePath for more than 1 field name
        /// </summary>
        public const int DUPLICATE_FIELD = 1047;

        /// <summary>
        /// An autofill field used on collect has no value type set.
        /// </summary>
        public const int COLLECT_AUTOFILL_VALUETYPE_MISSING = 1049;
        /// <summary>
        /// An autofill field used on update has no value type set.
        /// </summary>
        public const int UPDATE_AUTOFILL_VALUETYPE_MISSING = 1051;
        #endregion


        /// <summary>
        /// A feature service layer has no package available.
        /// </summary>
        public const int FEATURESERVICE_PACKAGE_MISSING = 1053;
        /// <summary>
        /// The unique values set on a map layer are not valid.
        /// </summary>
        public const int MAPLAYER_INVALID_UNIQUEVALUES = 1055;

    }

}
