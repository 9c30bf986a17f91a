/*
 * Exposes a REST resource named "Utilities" with four JSON operations: list reviewer sessions,
 * list lifecycle status strings, list lifecycle phase strings, and create a reviewer session.
 * GetRestResourceTree builds the resource and binds each operation to a handler. Each handler asks
 * the browser service module for data, turns every returned object into a JsonObject through the
 * extension methods here, and encodes the response with EngineUtilities. Empty lookups and invalid
 * create input are answered with a JSON error object carrying code -1. Session creation first
 * validates the name and optional properties in GetSessionProperties, then passes the resulting
 * properties to the module.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.Web.Script.Serialization;

using ESRI.ArcGIS.SOESupport;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Framework.Engine.Utilities;

namespace ESRI.ReviewerServer.Utilities.Server
{
    //Helper methods to convert metadata classes to platform \ runtime supported classes (agnostic representation of important metadata objects)
    public static class ExtensionMethodsForJsonConversion
    {
        /// <summary>
        /// One serializer is shared by both conversions; each converts an object's public
        /// properties to JSON text, and that text is then handed to the JsonObject constructor.
        /// </summary>
        static readonly private JavaScriptSerializer JsSerializer = new JavaScriptSerializer();

        /// <summary>
        /// A null session yields null rather than an exception, so a null element in a session list
        /// becomes a null entry in the response array.
        /// </summary>
        public static JsonObject ToJsonObject(this IReviewerSession session)
        {
            return session == null
                ? null
                : new JsonObject(JsSerializer.Serialize(session));
        }

        /// <summary>
        /// Same null-to-null rule as the session overload, used for both lifecycle status and
        /// lifecycle phase descriptions.
        /// </summary>
        public static JsonObject ToJsonObject(this IReviewerAdminDescription adminDescription)
        {
            return adminDescription == null
                ? null
                : new JsonObject(JsSerializer.Serialize(adminDescription));
        }
    }

    /// <summary>
    /// Handlers read sessions and admin descriptions only through _browserServiceModule; _logger is
    /// used only by the root handler.
    /// </summary>
    public class UtilitiesRestMediator : IRestMediator<RestResource>
    {
        /// <summary>
        /// The null initializer is always replaced by the constructor argument.
        /// </summary>
        private readonly IBrowserServiceModule _browserServiceModule = null;
        private readonly ILoggerModule _logger;

        /// <summary>
        /// "json" is the only format declared for all four operations; the requested format reaches
        /// each handler as outputformat and is passed to EncodeJsonToByteArray.
        /// </summary>
        private static readonly string[] _supportedFormats = {"json"};
        private const string RestOperation_GetReviewerSessions = "getReviewerSessions";
        /// <summary>
        /// This key names the array in the session list response and also the single new session
        /// object returned by createReviewerSession.
        /// </summary>
        private const string RestOutputName_GetReviewerSessions = "sessionAttributes";
        private const string RestOperation_GetLifecycleStatus = "getLifecycleStatusStrings";
        private const string RestOperation_GetLifecyclePhase = "getLifecyclePhaseStrings";
        private const string RestOutputName_GetLifecycleStatus = "lifecycleStatusString";
        private const string RestOutputName_GetLifecyclePhase = "lifecyclePhaseString";

        private const string RestOperation_CreateSession = "createReviewerSession";
        /// <summary>
        /// These two names are the only parameters declared for createReviewerSession and are also
        /// appended to error messages about them.
        /// </summary>
        private const string RestParameter_SessionName = "sessionName";
        private const string RestParameter_SessionProperties = "sessionProperties";
        /// <summary>
        /// Accepted duplicateFilter values, compared case-insensitively in GetSessionProperties;
        /// "None" is the default when the property is absent or null.
        /// </summary>
        private const string SessionProperties_SessionDuplicateFilter = "Session";
        private const string SessionProperties_DatabaseDuplicateFilter = "Database";
        private const string SessionProperties_NoDuplicateFilter = "None";

        public UtilitiesRestMediator(IBrowserServiceModule browserServiceModule, ILoggerModule loggerModule)
        {
            _browserServiceModule = browserServiceModule;
            _logger = loggerModule;
        }

        #region IRestMediator<RestResource> Members

        public string Name
        {
            get { return "Utilities"; }
        }

        public string Description
        {
            get { return "The Reviewer Utilities Rest Mediator"; }
        }

        /// <summary>
        /// Nothing is configured; the mediator keeps no server object details.
        /// </summary>
        public void Configure(string serverObjectName, string serverObjectType, string serverObjectFolderName = null)
        {
        }

        /// <summary>
        /// Gets the rest resource.
        /// </summary>
        /// <value>The rest resource.</value>
        public RestResource GetRestResourceTree()
        {
            // Passed as the second RestResource argument, alongside the handler for requests to
            // the root itself.
            const bool canList = false;
            RestResource rsrcRest = new RestResource(Name, canList, rootResourceHandler);

            //Add a new reviewer sessions operation.
            RestOperation rsOperation = new RestOperation(RestOperation_GetReviewerSessions, new[] {""}, _supportedFormats, getReviewerSessionsOperationHandler);
            // The three list operations declare a single empty parameter name because they read
            // nothing from their input.
            rsrcRest.operations.Add(rsOperation);

            //Add a new workflow status operation.
            RestOperation lscOperation = new RestOperation(RestOperation_GetLifecycleStatus, new[] {""}, _supportedFormats, getReviewerLifeCycleStatusOperationHandler);
            rsrcRest.operations.Add(lscOperation);

            //Add a new workflow phase operation.
            RestOperation lscPhase = new RestOperation(RestOperation_GetLifecyclePhase, new[] {""}, _supportedFormats, getReviewerLifeCyclePhaseOperationHandler);
            rsrcRest.operations.Add(lscPhase);

            //Add a new create reviewer session operation.
            RestOperation createSession = new RestOperation(RestOperation_CreateSession, new[] {RestParameter_SessionName, RestParameter_SessionProperties}, _supportedFormats, createReviewerSessionOperationHandler);
            // This handler reads both declared parameters from operationinput.
            rsrcRest.operations.Add(createSession);

            return rsrcRest;
        }

        #endregion

        #region Rest Operation Handler Methods

        //Get Reviewer Sessions
        internal byte[] getReviewerSessionsOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            // No handler in this class sets response properties.
            responseproperties = null;

            List<IReviewerSession> sessions = _browserServiceModule.GetReviewerSessions();
            // An empty list is treated like null and answered with error -1 instead of an empty
            // array.
            if (sessions == null || sessions.Count == 0)
                return EngineUtilities.EncodeJsonToByteArray(
                        EngineUtilities.CreateJsonErrorObject(-1, "Unable to retrieve reviewer session attributes"),
                        outputformat);

            var response = new JsonObject();
                //Prepare JSON response as an Array of all sessions and their properties
            {
                // One slot per session, in the order the module returned them; three sessions give
                // a three-element array under "sessionAttributes".
                var arraySessions = new object[sessions.Count];
                for (int i = 0; i < sessions.Count; i++)
                {
                    JsonObject session = sessions[i].ToJsonObject();
                    arraySessions[i] = session;
                }
                response.AddArray(RestOutputName_GetReviewerSessions, arraySessions);
            }

            return EngineUtilities.EncodeJsonToByteArray(response, outputformat);
        }

        //Retrieves Lifecycle Status (reviewer session type as well as user management type of lifecycle status)
        internal byte[] getReviewerLifeCycleStatusOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;

            // Only descriptions of the LifecycleStatus type are requested here; the phase handler
            // below differs only in the type and output key.
            List<IReviewerAdminDescription> lifecycleStatus = _browserServiceModule.GetReviewerAdminDescriptions(ReviewerAdminDescriptionTypes.LifecycleStatus);
            if (lifecycleStatus == null || lifecycleStatus.Count == 0)
                return EngineUtilities.EncodeJsonToByteArray(
                        EngineUtilities.CreateJsonErrorObject(-1, "Unable to retrieve reviewer life cycle status"),
                        outputformat);

                //Prepare JSON response as an Array of all LifecycleStatus.
                JsonObject response = new JsonObject();
                // Each description becomes one JsonObject, so the array length equals the
                // description count.
                JsonObject[] arrayLifecycelStatus = new JsonObject[lifecycleStatus.Count];
                for (int i = 0; i < lifecycleStatus.Count; i++)
                {
                    JsonObject json = lifecycleStatus[i].ToJsonObject();
                    arrayLifecycelStatus[i] = json;
                }
                // The array is stored under "lifecycleStatusString" in the response object.
                response.AddArray(RestOutputName_GetLifecycleStatus, arrayLifecycelStatus);
                return EngineUtilities.EncodeJsonToByteArray(response, outputformat);
        }

        internal byte[] getReviewerLifeCyclePhaseOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;

            // Same steps as the status handler, but with LifecyclePhase descriptions and the
            // "lifecyclePhaseString" key.
            List<IReviewerAdminDescription> lifecyclePhase = _browserServiceModule.GetReviewerAdminDescriptions(ReviewerAdminDescriptionTypes.LifecyclePhase);
            if (lifecyclePhase == null || lifecyclePhase.Count == 0)
                return EngineUtilities.EncodeJsonToByteArray(
                        EngineUtilities.CreateJsonErrorObject(-1, "Unable to retrieve reviewer life cycle phase"),
                        outputformat);

            //Prepare JSON response as an Array of all LifecyclePhase.
            JsonObject response = new JsonObject();
            JsonObject[] arrayLifecyclePhase = new JsonObject[lifecyclePhase.Count];
            for (int i = 0; i < lifecyclePhase.Count; i++)
            {
                JsonObject json = lifecyclePhase[i].ToJsonObject();
                arrayLifecyclePhase[i] = json;
            }
            // The array is stored under "lifecyclePhaseString".
            response.AddArray(RestOutputName_GetLifecyclePhase, arrayLifecyclePhase);
            return EngineUtilities.EncodeJsonToByteArray(response, outputformat);
        }

        //Create a reviewer session
        internal byte[] createReviewerSessionOperationHandler(NameValueCollection boundvariables, JsonObject operationinput, string outputformat, string requestproperties, out string responseproperties)
        {
            responseproperties = null;

            //Retrieve Session Name & Properties
            string strSessionName;
            // A string name is taken as is; any other form falls through to the integer retry.
            if (!operationinput.TryGetString(RestParameter_SessionName, out strSessionName))
            {
                //Retry in case the parameter was sent as an Int.
                object val = null;
                // Only a value held as int is accepted besides a string, so 42 becomes "42"; a
                // missing, null, boolean or fractional value returns the missing-or-invalid
                // parameter error.
                if (!operationinput.TryGetObject(RestParameter_SessionName, out val) || val == null || !(val is int))
                    return EngineUtilities.EncodeJsonToByteArray(
                        EngineUtilities.CreateJsonErrorObject(-1,
                            ReviewerServerResources.MissingOrInvalidOperationParameter + RestParameter_SessionName),
                        outputformat);

                strSessionName = val.ToString();
            }

            //Retrieve Session Properties used as input for 'createReviewerSession' operation
            JsonObject jsonSessionProperties;
            // The result is ignored on purpose: when sessionProperties is absent the variable
            // stays null, and GetSessionProperties then uses defaults.
            operationinput.TryGetJsonObject(RestParameter_SessionProperties, out jsonSessionProperties);

            ReviewerSessionProperties sessionProperties = null;
            // GetSessionProperties throws ReviewerServerException for an invalid duplicateFilter
            // or storeGeometry, and other exceptions can come from deserializing the properties;
            // each is turned into an error response carrying the exception message.
            try
            {
                //Create a session properties object based on input parameters
                sessionProperties = GetSessionProperties(strSessionName, jsonSessionProperties);
            }
            catch (Exception e)
            {
                return EngineUtilities.EncodeJsonToByteArray(
                        EngineUtilities.CreateJsonErrorObject(-1, e.Message),
                        outputformat);
            }

            // Exceptions from the session manager are caught here so the caller gets a JSON error
            // instead of a failed request.
            try
            {
                //Create a new reviewer session with given properties in reviewer server's reviewer session manager
                IReviewerSession reviewerSession = _browserServiceModule.CreateReviewerSession(sessionProperties);

                //Prepare response as json object representing the new session
                var response = new JsonObject();
                // The new session is returned as one object, not an array, under the same key the
                // list operation uses.
                response.AddJsonObject(RestOutputName_GetReviewerSessions, reviewerSession.ToJsonObject());

                return EngineUtilities.EncodeJsonToByteArray(response, outputformat);
            }
            catch (ReviewerServerException e)
            {
                // ReviewerServerException is caught first and reports its Messages property; every
                // other exception reports Message, both prefixed with "Unable to create session."
                return EngineUtilities.EncodeJsonToByteArray(
                    EngineUtilities.CreateJsonErrorObject(-1,
                        string.Format("Unable to create session. {0}", e.Messages)),
                    outputformat);
            }
            catch (Exception e)
            {
                return EngineUtilities.EncodeJsonToByteArray(
                    EngineUtilities.CreateJsonErrorObject(-1,
                        string.Format("Unable to create session. {0}", e.Message)),
                    outputformat);
            }
        }

        /// <summary>
        /// The root resource returns an empty body; the two log calls only mark entry and exit.
        /// </summary>
        internal byte[] rootResourceHandler(NameValueCollection boundvariables, string outputformat, string requestproperties, out string responseproperties)
        {
            _logger.Log(ReviewerLogLevel.Info, "In: RootResourceHandler");
            responseproperties = null;

            _logger.Log(ReviewerLogLevel.Info ,"Out: RootResourceHandler");
            return new byte[0];
        }
        #endregion

        #region Utility Functions

        /// <summary>
        /// Gets the session properties from parameters passed to 'createReviewerSession' operation
        /// </summary>
        /// <param name="strSessionName">Name of session to be created.</param>
        /// <param name="jsonSessionProperties">Optional additional session properties.</param>
        private ReviewerSessionProperties GetSessionProperties(string strSessionName, JsonObject jsonSessionProperties)
        {
            // With no properties supplied the session gets the defaults: empty user and version
            // names, versioning and GDB version on, duplicate filter "None", geometry stored.
            if (jsonSessionProperties == null)
            {
                return new ReviewerSessionProperties(
                    strSessionName,
                    "", //User Name
                    "", //VersionName == "" (no session isolation because session version not overridden)
                    true, //Use Versioning
                    true, //Use GDB Version
                    "None", //Duplicate Filter is None
                    true //Store Geometry is true
                    );
            }

            //Retrieve additional Session Properties:
            Dictionary<string, object> hash;
            try
            {
                //Deserialize supplied additional JSON properties:
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // Keys are matched ignoring case, so "UserName" and "username" both find the user
                // name.
                hash = new Dictionary<string, object>(
                    serializer.DeserializeObject(jsonSessionProperties.ToJson()) as Dictionary<string, object>,
                    StringComparer.OrdinalIgnoreCase);
            }
            catch { throw; }

            //Initialize with default session property values
            string userName = "", versionName = "";
            
            //Sql Connection (only includes user name, password isn't supplied)
            if (hash.ContainsKey("userName"))
            {
              // A present but null userName is stored as an empty string, the same as leaving it
              // out.
              userName = (hash["userName"] == null) ? "" : hash["userName"].ToString();
            }

            //Retrieve version name - overrides current branch version regardless of the user name (version isolation)
            if (hash.ContainsKey("versionName"))
            {
                // A null versionName likewise becomes an empty string, which keeps the session on
                // the current version.
                versionName = (hash["versionName"] == null) ? "" : hash["versionName"].ToString();
            }

            //Get the duplicate filter type & verify string
            string strDupFilterType = SessionProperties_NoDuplicateFilter;
            // A null duplicateFilter value keeps the "None" default and still passes the check
            // below.
            if (hash.ContainsKey("duplicateFilter"))
            {
                if (hash["duplicateFilter"] != null)
                {
                    // The value keeps the caller's casing, so "database" passes validation and is
                    // forwarded as "database".
                    strDupFilterType = hash["duplicateFilter"].ToString();
                }

                // Any value other than Session, Database or None, such as "Feature", stops
                // creation with an invalid-property error naming duplicateFilter.
                if (!string.Equals(strDupFilterType, SessionProperties_SessionDuplicateFilter, StringComparison.OrdinalIgnoreCase) &&
                    !string.Equals(strDupFilterType, SessionProperties_DatabaseDuplicateFilter, StringComparison.OrdinalIgnoreCase) &&
                    !string.Equals(strDupFilterType, SessionProperties_NoDuplicateFilter, StringComparison.OrdinalIgnoreCase))
                {
                    throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.InvalidOperationParameterProperty, "duplicateFilter", RestParameter_SessionProperties), null);
                }
            }

            //Get the store geometry flag & verify string
            bool blStoreGeometry = true;
            if (hash.ContainsKey("storeGeometry"))
            {
                // A JSON boolean true serializes back as "True", and a string "true" also matches,
                // because the comparisons below ignore case; null becomes "" and is rejected.
                string strStoreGeometry = (hash["storeGeometry"] == null) ? "" : hash["storeGeometry"].ToString();
                if (string.Equals(strStoreGeometry, "true", StringComparison.OrdinalIgnoreCase))
                    blStoreGeometry = true;
                else if (string.Equals(strStoreGeometry, "false", StringComparison.OrdinalIgnoreCase))
                    blStoreGeometry = false;
                else
                {
                    // Values like 1 or "yes" are rejected rather than coerced to a flag.
                    throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.InvalidOperationParameterProperty, "storeGeometry", RestParameter_SessionProperties), null);
                }
            }
            // Versioning and GDB version flags are always true; only the name, user, version,
            // duplicate filter and geometry flag come from input.
            return new ReviewerSessionProperties(
                    strSessionName,
                    userName,
                    versionName,
                    true,
                    true,
                    strDupFilterType,
                    blStoreGeometry
                    );
        }
        #endregion Utility Functions
    }
}
