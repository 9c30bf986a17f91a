/*
 * Base class for the Reviewer server object extension, which carries it through ArcGIS Server's
 * lifecycle. Init runs first: it records the service names and finds the reviewer workspace behind
 * the map service's layers. Construct then checks the license and the workspace and builds an
 * ApplicationModules instance, which supplies the REST handler and, if SOAP mediators exist, a
 * SOAP handler that writes out a WSDL file. REST requests pass through a privilege gate for a
 * fixed list of edit operations before they reach the handler. Shutdown, or a repeat Construct,
 * disposes the modules.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.SOESupport;
using ESRI.ReviewerServer.Container;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine.Utilities;
using ESRI.ReviewerServer.Framework.Utils;
using ServerUtilities = ESRI.ReviewerServer.Framework.Utils.ServerUtilities;

namespace ESRI.ReviewerServer
{
    public abstract class ReviewerServerSOEBase : IServerObjectExtension, IObjectConstruct, IRESTRequestHandler
    {
        /// <summary>
        /// This field and the next one are set by Init and passed to ApplicationModules, which
        /// splits the configuration name into a folder and a service name.
        /// </summary>
        private string _serverObjectConfigurationName = "";
        private string _serverObjectTypeName = "";
        private IRESTRequestHandler _restHandler;
        private SoapMediatorSwitch _soapHandler;
        /// <summary>
        /// Operation names listed here need an edit-privilege check in HandleRESTRequest. Construct
        /// appends to the list on every call and never clears it.
        /// </summary>
        private List<string> _soeEditOperations = new List<string>();
        private ApplicationModules _appModules;
        private IWorkspace _reviewerWorkspace;
        
        /// <summary>
        /// Subclasses supply this name. It selects the bootstrap resource, names the REST root
        /// resource, and names the WSDL file.
        /// </summary>
        protected abstract string SOEName { get; }

        public void Construct(IPropertySet props)
        {
            // Enforce the license requirement 
            AoInitializeClass unlockLic = new AoInitializeClass();
            // This accepts an extension license that is either already initialized or available,
            // and throws for any other status.
            esriLicenseProductCode lic = unlockLic.InitializedProduct();
            esriLicenseStatus licStatus = unlockLic.IsExtensionCodeAvailable(lic, esriLicenseExtensionCode.esriLicenseExtensionCodeDataReviewerServer);
            if (licStatus != esriLicenseStatus.esriLicenseAlreadyInitialized
                && licStatus != esriLicenseStatus.esriLicenseAvailable)
            {
                throw new ApplicationException(ReviewerServerResources.AGSManager_DRSLicenseError);
            }
            // _reviewerWorkspace is set only by Init, so Init must run before Construct. Otherwise
            // this check throws.
            if (_reviewerWorkspace == null)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.AGSManager_MissingReviewerWorkspace);
            }

            bool isEditable;
            if (!ESRI.ReviewerServer.Framework.Engine.Utilities.EngineUtilities.IsReviewerWorkspaceValid(
                _reviewerWorkspace, out isEditable))
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.AGSManager_NotValidRevWorkspace);
            }
            
            if (!isEditable)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.AGSManager_RevWorkspaceNotEditable);
            }

            // A second Construct disposes the previous modules before building new ones.
            if (_appModules != null)
            {
                Cleanup();
            }

            _appModules = new ApplicationModules(props, SOEName, _serverObjectConfigurationName, _serverObjectTypeName,
                _reviewerWorkspace);          

            try
            {
                // Instantiate Rest Handler
                var ladm = new RootResourceHandler(_appModules.BrowserServiceModule, (string)props.GetProperty("reviewerWorkspace"));
                _restHandler = RestHandlerFactory.CreateRestHandler(SOEName, _appModules.RestMediators, ladm.Handler);

                _soeEditOperations.Add("executeJob");
                _soeEditOperations.Add("scheduleNewJob");
                _soeEditOperations.Add("cancelJob");
                _soeEditOperations.Add("editJob");
                _soeEditOperations.Add("enableJob");
                _soeEditOperations.Add("disableJob");
                _soeEditOperations.Add("deleteJob");
                _soeEditOperations.Add("disableJob");
                _soeEditOperations.Add("writeFeatureAsResult");
                _soeEditOperations.Add("writeResult");
                _soeEditOperations.Add("updateLifecycleStatus");
                _soeEditOperations.Add("createReviewerSession");
            }
            catch (Exception e)
            {
                _appModules.LoggingModule.Log(ReviewerLogLevel.Error,
                                       "Error instantiating REST Handler: " + e.Message);
                throw;
            }

            try
            {
                // Instantiate SOAP Handler
                if ((_appModules.SoapMediators != null) && (_appModules.SoapMediators.Count() != 0))
                {
                    // The WSDL file is Resources/<SOEName>.wsdl under the server working
                    // directory, built from the four WSDL parts the SOAP switch exposes.
                    _soapHandler = new SoapMediatorSwitch(this._appModules.SoapMediators);

                    // Generate WSDL
                    var path = ServerUtilities.GetWorkingDirectory();
                    var separator = System.IO.Path.DirectorySeparatorChar;
                    path = System.IO.Path.Combine(path, @"Resources" + separator + SOEName + ".wsdl");

                    ServerUtilities.WriteWsdlFile(path, 
                                                  _soapHandler.BindingWsdl,
                                                  _soapHandler.PortTypeWsdl,
                                                  _soapHandler.MessageWsdl,
                                                  _soapHandler.TypeWsdl);
                }
            }
            catch (Exception e)
            {
                _appModules.LoggingModule.Log(ReviewerLogLevel.Error,
                                       "Error instantiating SOAP Handler.", e);
                throw;
            }            
        }

        public void Init(IServerObjectHelper serverObjectHelper)
        {
            if (serverObjectHelper == null)
                throw new ArgumentNullException("serverObjectHelper",
                    ReviewerServerResources.NullServerObjectHelper);

            if (serverObjectHelper.ServerObject == null)
                throw new ArgumentNullException("serverObjectHelper.ServerObject",
                    ReviewerServerResources.NullServerObjectHelper);
            
            _serverObjectConfigurationName = serverObjectHelper.ServerObject.ConfigurationName;
            _serverObjectTypeName = serverObjectHelper.ServerObject.TypeName;

            _reviewerWorkspace = GetUnderlyingReviewerWorkspace(serverObjectHelper);
        }

        /// <summary>
        /// Returns the workspace of the first feature class whose feature dataset name contains
        /// "REVDATASET", ignoring case, checking each map and each layer in order. If nothing
        /// matches, it returns null, and Construct then rejects the instance.
        /// </summary>
        private static IWorkspace GetUnderlyingReviewerWorkspace(IServerObjectHelper serverObjectHelper)
        {
            var serverObj = (IMapServer4)serverObjectHelper.ServerObject;
            var serverDataAccess = (IMapServerDataAccess)serverObj;

            for (var i = 0; i < serverObj.MapCount; i++)
            {
                var mapName = serverObj.get_MapName(i);
                var mapLayerInfos = serverObj.GetServerInfo(mapName).MapLayerInfos;
                IFeatureClass featureClass = null;

                for (var j = 0; j < mapLayerInfos.Count; j++)
                {
                    featureClass = serverDataAccess.GetDataSource(mapName, j) as IFeatureClass;
                    // A match breaks out with featureClass still set. Otherwise the reset below
                    // clears it, so a layer that does not match is never returned.
                    if(featureClass != null && featureClass.FeatureDataset != null && featureClass.FeatureDataset.Name.ToUpperInvariant().Contains("REVDATASET"))
                        break;               
                    featureClass = null;
                }

                if (featureClass != null)
                {
                    return ((IDataset)featureClass).Workspace;
                }           
            }
            return null;
        }

        public void Shutdown()
        {
            Cleanup();
        }

        public string GetSchema()
        {
            // This works only after Construct has created the REST handler.
            return _restHandler.GetSchema();
        }

        public byte[] HandleRESTRequest(string capabilities, string resourceName, string operationName,
                                        string operationInput, string outputFormat, string requestProperties,
                                        out string responseProperties)
        {
            //Portal Item-Level privilege check
            var hasPrivileges = true;
            // The caller gets null response properties whenever the privilege check refuses the
            // request.
            responseProperties = null;
            if (_soeEditOperations.Contains(operationName))
            {
                hasPrivileges = CheckEditPrivileges();
            }

            if (hasPrivileges)
            {
                return _restHandler.HandleRESTRequest(capabilities, resourceName, operationName,
                                         operationInput, outputFormat, requestProperties,
                                         out responseProperties);
            }
            // A refused edit operation gets a JSON error with code 400, encoded in the requested
            // output format, and the handler is not called.
            var error = EngineUtilities.CreateJsonErrorObject(400, ReviewerServerResources.EditPrivilegeNotFound);
            return EngineUtilities.EncodeJsonToByteArray(error, outputFormat);
        }

        /// <summary>
        /// The outcome depends on the request properties. If there is no securityProvider, or the
        /// provider is not "portal", the request is allowed. A portal request is allowed only when
        /// its privileges array contains "features:user:edit". An exception is logged, and the
        /// request is then allowed only if it had not yet been identified as a portal request.
        /// </summary>
        private bool CheckEditPrivileges()
        {
            // Check item level privileges
            // get request properties from environment manager to access securityProvider property
            // securityProvider = 'portal' privileges = ['features:user:edit']

            UID uid = new UID();
            uid.Value = "{32D4C328-E473-4615-922C-63C108F55E60}";
            // Get the Environment Properties associated with the current clientRequest.
            Type envManagerType = Type.GetTypeFromProgID("esriSystem.EnvironmentManager");
            IEnvironmentManager envManager = (IEnvironmentManager)Activator.CreateInstance(envManagerType);
            IServerEnvironment3 serverEnvironment = (IServerEnvironment3)envManager.GetEnvironment(uid);
            IPropertySet requestProperties = serverEnvironment.Properties;
            var isPortalRequest = false;
            try
            {
                // The "requestproperties" entry is parsed as JSON. If it is missing or malformed,
                // the parse throws into the catch block below.
                var jreqprops = new JsonObject((Convert.ToString(requestProperties.GetProperty("requestproperties"))));
                String securityProvider;
                if (!jreqprops.TryGetString("securityProvider", out securityProvider))
                {
                    return true;
                }
                if (securityProvider != string.Empty && securityProvider == "portal")
                {
                    isPortalRequest = true;
                    object[] privileges;
                    if (!jreqprops.TryGetArray("privileges", out privileges))
                    {
                        return false;
                    }
                    if (privileges != null && privileges.Length != 0)
                    {
                        if (privileges.Cast<String>().ToList().Contains("features:user:edit"))
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
            }
            catch (Exception e)
            {
                _appModules.LoggingModule.Log(ReviewerLogLevel.Error,
                                      "Error getting edit privileges from request: " + e.Message);
                // An error before the portal check gives true. An error after the request was
                // identified as a portal request gives false.
                return !isPortalRequest;
            }
            return true;
        }

        private void Cleanup()
        {
            // Calling this twice is harmless, because the field is cleared after the modules are
            // disposed.
            if (_appModules == null) return;
            _appModules.Dispose();
            _appModules = null;        
        }
    }
}
