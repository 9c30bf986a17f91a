namespace ESRI.ArcGIS.Location
{
	
	
	/// <summary>
	/// Defines which hatches of a layer are converted into graphics. 
	/// The ConvertHatches method on the IHatchConversion interface takes an esriConvertHatchesToGraphicsType enumerator.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("BE73FED3-07F1-497A-8E47-1952105B2104")]
	public enum esriConvertHatchesToGraphicsType
	{
		
		
		/// <summary>
		/// Specifies that hatches representing all features should be converted to graphics.
		/// </summary>
		esriConvertHatchesWholeLayer = 0,
		
		
		/// <summary>
		/// Specifies that hatches representing visible features should be converted to graphics.
		/// </summary>
		esriConvertHatchesVisible = 1,
		
		
		/// <summary>
		/// Specifies that hatches representing selected features should be converted to graphics.
		/// </summary>
		esriConvertHatchesSelected = 2,
	}
	
	
	/// <summary>
	/// Contains constants that represent message codes returned by the ESRI Geocode Server.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("30E941E8-CE57-4DC4-97EB-FCBD4FD9B2AF")]
	public enum esriGeocodeServerMessageCodeEnum
	{
		
		
		/// <summary>
		/// Geocode server not licensed.
		/// </summary>
		esriGeocodeServerMessageCode_NotLicensed = 70000,
		
		
		/// <summary>
		/// Starting to create a geocode server object.
		/// </summary>
		esriGeocodeServerMessageCode_ConstructStart = 70001,
		
		
		/// <summary>
		/// Successfully completed creating a geocode server object.
		/// </summary>
		esriGeocodeServerMessageCode_ConstructFinish = 70002,
		
		
		/// <summary>
		/// Error encountered while opening the locator.
		/// </summary>
		esriGeocodeServerMessageCode_ErrorOpeningLocator = 70003,
		
		
		/// <summary>
		/// Starting to initialize the geocode server.
		/// </summary>
		esriGeocodeServerMessageCode_InitializingGeocodeServer = 70004,
		
		
		/// <summary>
		/// Setting geocode server object's service configuration properties.
		/// </summary>
		esriGeocodeServerMessageCode_ApplyingServiceConfigurationProperties = 70005,
		
		
		/// <summary>
		/// Invalid service configuration properties provided to the geocode server object.
		/// </summary>
		esriGeocodeServerMessageCode_ErrorInvalidServiceConfiguration = 70006,
		
		
		/// <summary>
		/// Request not supported.
		/// </summary>
		esriGeocodeServerMessageCode_RequestNotSupported = 70007,
		
		
		/// <summary>
		/// Capability not supported.
		/// </summary>
		esriGeocodeServerMessageCode_CapabilityNotSupported = 70008,
		
		
		/// <summary>
		/// Applying a non-geographic spatial reference on the input geometry.
		/// </summary>
		esriGeocodeServerMessageCode_ApplyingSpatialReference = 70009,
		
		
		/// <summary>
		/// Locator being used.
		/// </summary>
		esriGeocodeServerMessageCode_GettingLocator = 70010,
		
		
		/// <summary>
		/// Batch geocoding being performed.
		/// </summary>
		esriGeocodeServerMessageCode_BatchGeocoding = 70011,
		
		
		/// <summary>
		/// Finding address candidates for the input parameters.
		/// </summary>
		esriGeocodeServerMessageCode_FindAddressCandidates = 70012,
		
		
		/// <summary>
		/// Getting address fields.
		/// </summary>
		esriGeocodeServerMessageCode_GetAddressFields = 70013,
		
		
		/// <summary>
		/// Getting candidate fields.
		/// </summary>
		esriGeocodeServerMessageCode_GetCandidateFields = 70014,
		
		
		/// <summary>
		/// Getting intersection candidate fields.
		/// </summary>
		esriGeocodeServerMessageCode_GetIntersectionCandidateFields = 70015,
		
		
		/// <summary>
		/// Getting standardized fields.
		/// </summary>
		esriGeocodeServerMessageCode_GetStandardizedFields = 70016,
		
		
		/// <summary>
		/// Getting intersection standardized fields.
		/// </summary>
		esriGeocodeServerMessageCode_GetStandardizedIntersectionFields = 70017,
		
		
		/// <summary>
		/// Getting result fields.
		/// </summary>
		esriGeocodeServerMessageCode_GetResultFields = 70018,
		
		
		/// <summary>
		/// Getting default input field mapping.
		/// </summary>
		esriGeocodeServerMessageCode_GetDefaultInputFieldMapping = 70019,
		
		
		/// <summary>
		/// Getting locator properties.
		/// </summary>
		esriGeocodeServerMessageCode_GetLocatorProperties = 70020,
		
		
		/// <summary>
		/// Matching address.
		/// </summary>
		esriGeocodeServerMessageCode_MatchAddress = 70021,
		
		
		/// <summary>
		/// Standardizing address.
		/// </summary>
		esriGeocodeServerMessageCode_StandardizeAddress = 70022,
		
		
		/// <summary>
		/// Finding matching address candidates.
		/// </summary>
		esriGeocodeServerMessageCode_FindMatchingAddressCandidates = 70023,
		
		
		/// <summary>
		/// Reverse geocoding.
		/// </summary>
		esriGeocodeServerMessageCode_ReverseGeocode = 70024,
		
		
		/// <summary>
		/// Locator is not composite.
		/// </summary>
		esriGeocodeServerMessageCode_LocatorIsNotComposite = 70025,
		
		
		/// <summary>
		/// Getting participating locator names.
		/// </summary>
		esriGeocodeServerMessageCode_GetParticipatingLocatorNames = 70026,
		
		
		/// <summary>
		/// Getting single-line address fields.
		/// </summary>
		esriGeocodeServerMessageCode_GetSingleLineAddressField = 70027,
		
		
		/// <summary>
		/// Getting default input field names.
		/// </summary>
		esriGeocodeServerMessageCode_GetDefaultInputFieldNames = 70028,
		
		
		/// <summary>
		/// Invalid locator name property value.
		/// </summary>
		esriGeocodeServerMessageCode_InvalidLocNamePropertyValue = 70029,
		
		
		/// <summary>
		/// Using participating locator.
		/// </summary>
		esriGeocodeServerMessageCode_UsingParticipatingLocator = 70030,
		
		
		/// <summary>
		/// Caching succeeded.
		/// </summary>
		esriGeocodeServerMessageCode_CachingSucceeded = 70031,
		
		
		/// <summary>
		/// Cache path.
		/// </summary>
		esriGeocodeServerMessageCode_CachePath = 70032,
		
		
		/// <summary>
		/// Sending to remote.
		/// </summary>
		esriGeocodeServerMessageCode_SendToRemote = 70033,
		
		
		/// <summary>
		/// Received from remote.
		/// </summary>
		esriGeocodeServerMessageCode_ReceivedFromRemote = 70034,
		
		
		/// <summary>
		/// Find.
		/// </summary>
		esriGeocodeServerMessageCode_Find = 70035,
		
		
		/// <summary>
		/// Separate brokering disabled. Using one address locator for find.
		/// </summary>
		esriGeocodeServerMessageCode_SeparateBrokerDisabled = 70036,
		
		
		/// <summary>
		/// Before batch geocoding.
		/// </summary>
		esriGeocodeServerMessageCode_beforeBatchGeocoding = 70037,
		
		
		/// <summary>
		/// Before finding address candidates.
		/// </summary>
		esriGeocodeServerMessageCode_beforeFindAddressCandidates = 70038,
		
		
		/// <summary>
		/// Before matching address.
		/// </summary>
		esriGeocodeServerMessageCode_beforeMatchAddress = 70039,
		
		
		/// <summary>
		/// Before finding matching address candidates.
		/// </summary>
		esriGeocodeServerMessageCode_beforeFindMatchingAddressCandidates = 70040,
		
		
		/// <summary>
		/// Before reverse geocoding.
		/// </summary>
		esriGeocodeServerMessageCode_beforeReverseGeocode = 70041,
		
		
		/// <summary>
		/// Before standardizing address.
		/// </summary>
		esriGeocodeServerMessageCode_beforeStandardizeAddress = 70042,
		
		
		/// <summary>
		/// Before Find.
		/// </summary>
		esriGeocodeServerMessageCode_beforeFind = 70043,
		
		
		/// <summary>
		/// Suggest.
		/// </summary>
		esriGeocodeServerMessageCode_Suggest = 70044,
		
		
		/// <summary>
		/// Before Suggest.
		/// </summary>
		esriGeocodeServerMessageCode_beforeSuggest = 70045,
		
		
		/// <summary>
		/// Unhandled exception.
		/// </summary>
		esriGeocodeServerMessageCode_UnhandledException = 70046,
		
		
		/// <summary>
		/// Brokering report.
		/// </summary>
		esriGeocodeServerMessageCode_BrokeringReport = 70047,
	}
	
	
	/// <summary>
	/// Contains the errors encountered when working with service locators.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("0F8B770F-3DBE-4759-A51C-5B0C8CFC50F7")]
	public enum esriGeocodingError
	{
		
		
		/// <summary>
		/// Reference data interface not registered.
		/// </summary>
		GEOCODING_E_REFDATA_NOT_REGISTERED = -2147220991,
		
		
		/// <summary>
		/// Control interface not found.
		/// </summary>
		GEOCODING_E_UICLASS_NOT_SUPPORTED = -2147220990,
		
		
		/// <summary>
		/// Intersection fields values are missing.
		/// </summary>
		GEOCODING_E_INTERSECTION_FIELDS_MISSING = -2147220989,
		
		
		/// <summary>
		/// Location field missing from table.
		/// </summary>
		GEOCODING_E_REQUIRED_LOCATION_FIELD_MISSING = -2147220988,
		
		
		/// <summary>
		/// Locator class not registered.
		/// </summary>
		GEOCODING_E_LOCATOR_CLASS_NOT_SUPPORTED = -2147220987,
		
		
		/// <summary>
		/// OID field is missing from the table.
		/// </summary>
		GEOCODING_E_TABLE_HAS_NO_OID = -2147220986,
		
		
		/// <summary>
		/// More than one locator found in the table.
		/// </summary>
		GEOCODING_E_TABLE_HAS_TOO_MANY_LOCATORS = -2147220985,
		
		
		/// <summary>
		/// Locator from a wrong process is in the table.
		/// </summary>
		GEOCODING_E_TABLE_HAS_CORRUPTED_LOCATOR = -2147220983,
		
		
		/// <summary>
		/// No properties found for the locator.
		/// </summary>
		GEOCODING_E_INVALID_PROPERTIES = -2147220982,
		
		
		/// <summary>
		/// UnSupportedSSA file.
		/// </summary>
		GEOCODING_E_UNSUPPORTED_SSA_DATA = -2147220981,
		
		
		/// <summary>
		/// Invalid locator name.
		/// </summary>
		GEOCODING_E_INVALID_LOCATOR_NAME = -2147220980,
		
		
		/// <summary>
		/// Not locator owner.
		/// </summary>
		GEOCODING_E_NOT_LOCATOR_OWNER = -2147220979,
		
		
		/// <summary>
		/// Locator already exists.
		/// </summary>
		GEOCODING_E_LOCATOR_ALREADY_EXISTS = -2147220978,
		
		
		/// <summary>
		/// Cannot create .lox file.
		/// </summary>
		GEOCODING_E_CANNOT_CREATE_LOC_FILE = -2147220977,
		
		
		/// <summary>
		/// No license available.
		/// </summary>
		GEOCODING_E_NO_LICENSE = -2147220976,
		
		
		/// <summary>
		/// ArcGIS Streetmap Premium is required.
		/// </summary>
		GEOCODING_E_STREETMAP_NOT_ENABLED = -2147220975,
		
		
		/// <summary>
		/// Optional interface not supported.
		/// </summary>
		GEOCODING_E_OPTIONAL_INTERFACE_NOT_SUPPORTED = -2147220974,
		
		
		/// <summary>
		/// Locator workstation cannot create locator.
		/// </summary>
		GEOCODING_E_LOCATOR_WKS_CANNOT_CREATE_LOCATOR = -2147220973,
		
		
		/// <summary>
		/// Not supported unless through add-in locator workstation.
		/// </summary>
		GEOCODING_E_REBUILD_NOT_SUPPORTED_FOR_LOCATOR = -2147220972,
		
		
		/// <summary>
		/// Locator does not exist.
		/// </summary>
		GEOCODING_E_LOCATOR_DOES_NOT_EXIST = -2147220971,
		
		
		/// <summary>
		/// Locator does not implement remote workstation copy interface.
		/// </summary>
		GEOCODING_E_REMOTE_WKS_COPY_NOT_SUPPORTED_FOR_LOCATOR = -2147220970,
		
		
		/// <summary>
		/// No address found by reverse geocoding. Not really an error, but because an exception must be generated for it, it is listed as an error.
		/// </summary>
		GEOCODING_E_REVERSE_GEOCODE_NO_ADDRESS_FOUND = -2147220969,
		
		
		/// <summary>
		/// Inner error, default locator could not be saved as .loc file.
		/// </summary>
		GEOCODING_E_LOCB_FILE_COULD_NOT_BE_CREATED = -2147220968,
		
		
		/// <summary>
		/// Locator dataset could not be clipped by Boundary.
		/// </summary>
		GEOCODING_E_LOCATOR_CLIPPING_FAILURE = -2147220967,
		
		
		/// <summary>
		/// Not supported for locator type.
		/// </summary>
		GEOCODING_E_UNSUPPORTED_CATEGORY = -2147220965,
	}
	
	
	/// <summary>
	/// Defines the alignment of a PointHatch, relative to the PointBounds.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("101E6A80-68C6-4AE7-B8C0-EB3388C8D282")]
	public enum esriHatchAlignmentType
	{
		
		
		/// <summary>
		/// Specifies the geometries within a PointHatch should be aligned with the right side of its PointBounds. 
		/// </summary>
		esriHatchAlignRight = 0,
		
		
		/// <summary>
		/// Specifies the geometries within a PointHatch should be aligned with the center of its PointBounds.
		/// </summary>
		esriHatchAlignCenter = 1,
		
		
		/// <summary>
		/// Specifies the geometries within a PointHatch should be aligned with the left side of its PointBounds. 
		/// </summary>
		esriHatchAlignLeft = 2,
	}
	
	
	/// <summary>
	/// Defines the script engine used for evaluating an IHatchTextFunction. 
	/// The ExpressionEngine method on the IHatchTextFunction interface takes an esriHatchExpressionEngine enumerator.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("59DC4894-8BF1-40D0-A414-E0954C25BE25")]
	public enum esriHatchExpressionEngine
	{
		
		
		/// <summary>
		/// Identifies VBScript as the script engine for evaluating hatch text at run-time. 
		/// </summary>
		esriHatchVBScriptEngine = 0,
		
		
		/// <summary>
		/// Identifies JScript as the script engine for evaluating hatch text at run-time. 
		/// </summary>
		esriHatchJScriptEngine = 1,
		
		
		/// <summary>
		/// Identifies Python as the script engine for evaluating hatch text at run-time. 
		/// </summary>
		esriHatchPythonEngine = 2,
	}
	
	
	/// <summary>
	/// Defines how hatch text is displayed in conjunction with a PointHatch. 
	/// Use esriHatchTDValueOnly if your PointBounds are referencing Linear Referencing Measure fields. 
	/// The TextDisplay property of a PointHatch takes an esriHatchTextDisplay enumerator.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E8AE34EA-63E3-4D7B-9698-548A4D483D90")]
	public enum esriHatchTextDisplay
	{
		
		
		/// <summary>
		/// Only display the hatch text values. 
		/// </summary>
		esriHatchTDValueOnly = 0,
		
		
		/// <summary>
		/// Display prefix and suffix text in conjunction with hatch text values. 
		/// </summary>
		esriHatchTDPrefixSuffix = 1,
		
		
		/// <summary>
		/// Evaluate an expression at run-time to calculate hatch text values. 
		/// </summary>
		esriHatchTDExpression = 2,
		
		
		/// <summary>
		/// Don't display any text. In this case, IPointHatch::TextFunction is NULL.
		/// </summary>
		esriHatchTDNone = 3,
	}
	
	/// <summary>
	/// Defines the corner of the feature with which the hatches align during a SplitHatches operation.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("1BCF076B-7566-40EA-800A-59BB52819C9B")]
	public enum esriMSeedingCorner
	{
		
		/// <summary>
		/// Specifies hatches align with the upper left corner of the feature.
		/// </summary>
		esriMSeedingUpperLeft = 0,
		
		/// <summary>
		/// Specifies hatches align with the bottom left corner of the feature.
		/// </summary>
		esriMSeedingBottomLeft = 1,
		
		/// <summary>
		/// Specifies hatches align with the upper right corner of the feature.
		/// </summary>
		esriMSeedingUpperRight = 2,
		
		/// <summary>
		/// Specifies hatches align with the bottom right corner of the feature.
		/// </summary>
		esriMSeedingBottomRight = 3,
	}
	
	/// <summary>
	/// Contains the errors encountered when working with route events.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("A2FD6AC0-10BC-11D4-9FB7-00C04F6BDF06")]
	public enum esriRouteEventError
	{
		
		/// <summary>
		/// The Feature Class name was not set up correctly in the RouteNameProperty object.
		/// </summary>
		ROUTEEVENT_E_NOT_FEATURECLASSNAME = -2147220991,
		
		/// <summary>
		/// The locator name was not set correctly in the RouteNameProperty object.
		/// </summary>
		ROUTEEVENT_E_LOCATORNAME_NOT_CORRECTLY_SETUP = -2147220990,
		
		/// <summary>
		/// The route Feature Class is not a polyline feature class.
		/// </summary>
		ROUTEEVENT_E_NOT_POLYLINE_FEATURECLASS = -2147220989,
		
		/// <summary>
		/// The RID field could not be found.
		/// </summary>
		ROUTEEVENT_E_CANT_FIND_RIDFIELD = -2147220988,
		
		/// <summary>
		/// The RID field was not valid.
		/// </summary>
		ROUTEEVENT_E_INVALID_RIDFIELD = -2147220987,
		
		/// <summary>
		/// The route Feature Class is not a PolylineM feature class.
		/// </summary>
		ROUTEEVENT_E_NOT_POLYLINEM_FEATURECLASS = -2147220986,
		
		/// <summary>
		/// The EventProperty object is not valid.
		/// </summary>
		ROUTEEVENT_E_INVALID_EVENTPROPERTY_OBJECT = -2147220985,
		
		/// <summary>
		/// The event RID field could not be found.
		/// </summary>
		ROUTEEVENT_E_CANT_FIND_EVT_RIDFIELD = -2147220984,
		
		/// <summary>
		/// The event RID field was not valid.
		/// </summary>
		ROUTEEVENT_E_INVALID_EVT_RIDFIELD = -2147220983,
		
		/// <summary>
		/// The event MField field could not be found.
		/// </summary>
		ROUTEEVENT_E_CANT_FIND_EVT_MFIELD = -2147220982,
		
		/// <summary>
		/// The event FMField field could not be found.
		/// </summary>
		ROUTEEVENT_E_CANT_FIND_EVT_FMFIELD = -2147220981,
		
		/// <summary>
		/// The event MField field was not valid.
		/// </summary>
		ROUTEEVENT_E_INVALID_EVT_MFIELD = -2147220980,
		
		/// <summary>
		/// The event FMField field was not valid.
		/// </summary>
		ROUTEEVENT_E_INVALID_EVT_FMFIELD = -2147220979,
		
		/// <summary>
		/// The event TMField field could not be found.
		/// </summary>
		ROUTEEVENT_E_CANT_FIND_EVT_TMFIELD = -2147220978,
		
		/// <summary>
		/// The event TMField field was not valid.
		/// </summary>
		ROUTEEVENT_E_INVALID_EVT_TMFIELD = -2147220977,
		
		/// <summary>
		/// The event LOField field could not be found.
		/// </summary>
		ROUTEEVENT_E_CANT_FIND_EVT_LOFIELD = -2147220976,
		
		/// <summary>
		/// The event LOField field was not valid.
		/// </summary>
		ROUTEEVENT_E_INVALID_EVT_LOFIELD = -2147220975,
		
		/// <summary>
		/// The RID string could not be converted to a number.
		/// </summary>
		ROUTEEVENT_E_CANT_CONVERT_RID_STRING = -2147220974,
		
		/// <summary>
		/// The source name was not set up correctly in the RouteNameProperty object.
		/// </summary>
		ROUTEEVENT_E_SOURCENAME_NOT_CORRECTLY_SETUP = -2147220973,
		
		/// <summary>
		/// Needed a dataset name.
		/// </summary>
		ROUTEEVENT_E_NOT_DATASETNAME = -2147220972,
		
		/// <summary>
		/// The event property object was not set up correctly.
		/// </summary>
		ROUTEEVENT_E_EVENTPROPERTY_NOT_CORRECTLY_SETUP = -2147220971,
		
		/// <summary>
		/// Could not select features from the route Feature Class.
		/// </summary>
		ROUTEEVENT_E_CANT_SELECT = -2147220970,
		
		/// <summary>
		/// Could not create a cursor on the selected features.
		/// </summary>
		ROUTEEVENT_E_CANT_CREATE_ROUTECURSOR = -2147220969,
		
		/// <summary>
		/// The route Feature Class is too large.
		/// </summary>
		ROUTEEVENT_E_ROUTEFEATURECLASS_TOO_LARGE = -2147220968,
		
		/// <summary>
		/// An existing output field could not be deleted.
		/// </summary>
		ROUTEEVENT_E_CANT_DELETE_FIELD = -2147220967,
		
		/// <summary>
		/// Could not create temp files used to create the output feature class.
		/// </summary>
		ROUTEEVENT_E_CANT_CREATE_TMP_FILE = -2147220966,
		
		/// <summary>
		/// Could not read temp files to create the output feature class.
		/// </summary>
		ROUTEEVENT_E_CANT_READ_TMP_FILE = -2147220965,
		
		/// <summary>
		/// The event event-to-route output fields are not valid.
		/// </summary>
		ROUTEEVENT_E_INVALID_OUTPUT_FIELD = -2147220964,
		
		/// <summary>
		/// The given object already exists.
		/// </summary>
		ROUTEEVENT_E_OBJECTCLASS_EXISTS = -2147220963,
		
		/// <summary>
		/// The fields are duplicated.
		/// </summary>
		ROUTEEVENT_E_DUPLICATED_FIELDS = -2147220962,
		
		/// <summary>
		/// The OID field is missing.
		/// </summary>
		ROUTEEVENT_E_NO_OIDFIELD = -2147220961,
		
		/// <summary>
		/// Dehydration is only for point features.
		/// </summary>
		ROUTEEVENT_E_NOT_POINTFEATURE = -2147220960,
		
		/// <summary>
		/// Dehydration is only for line features.
		/// </summary>
		ROUTEEVENT_E_NOT_POLYLINEFEATURE = -2147220959,
		
		/// <summary>
		/// Dehydration is only for polygon features.
		/// </summary>
		ROUTEEVENT_E_NOT_POLYGONEFEATURE = -2147220958,
		
		/// <summary>
		/// Rehydration is only for event-to-route point features.
		/// </summary>
		ROUTEEVENT_E_NOT_RESFC = -2147220957,
		
		/// <summary>
		/// Not Licensed to Perform Task.
		/// </summary>
		ROUTEEVENT_E_NOT_LICENSED = -2147220956,
	}
}
