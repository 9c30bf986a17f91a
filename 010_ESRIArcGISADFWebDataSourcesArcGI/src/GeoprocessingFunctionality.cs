/*
 * Adapts an ArcGIS Server geoprocessing service to the ADF geoprocessing interfaces. Each public
 * call converts ADF values with Converter, forwards them to the GPServerProxy taken from the
 * assigned resource, and converts the reply back. Tool info and execution type can be cached in
 * ASP.NET application state, keyed by type and name, with an expiry time stored under a companion
 * key. Result options are built lazily from the output spatial reference and rebuilt when it
 * changes. Job results can come back as map resource definitions on the service's result map
 * server, and a small XML result-info string lets a later request find a job again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;

using agsadf = ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF;
using System.Xml;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using System.Web.UI.WebControls;
using System.Web;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	/// <summary>
	/// The resource and web control fields are marked NonSerialized, so they do not survive
	/// serialization and are null on a deserialized copy until assigned again.
	/// </summary>
	[Serializable]
	public class GeoprocessingFunctionality : IGeoprocessingFunctionalityAsync, IGeoprocessingFunctionalitySync, IGeoprocessingFunctionality, IGISFunctionality, IOutputSpatialReference
	{
		/// <summary>
		/// Built on first read of resultOptions and reset to null by the OutputSpatialReference
		/// setter.
		/// </summary>
		private agsadf.GPResultOptions _resultOptions;
		private string name = string.Empty;
        [NonSerialized]
		private IGISResource resource;
        [NonSerialized]
        private System.Web.UI.WebControls.WebControl _webControl;
        /// <summary>
        /// Holds Resource cast to GeoprocessingResourceBase; the Resource setter clears it so proxy
        /// casts the new resource again.
        /// </summary>
        private GeoprocessingResourceBase gpResource;
        private bool _initialized;
        private ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference outputSpatialReference;
        /// <summary>
        /// Server-side form of outputSpatialReference, converted once in the setter rather than on
        /// every call.
        /// </summary>
        private agsadf.SpatialReference agsOutputSpatialReference;
        
		/// <summary>
		/// Stores the resource directly in the field, so the cast to GeoprocessingResourceBase
		/// waits for the first proxy access.
		/// </summary>
		public GeoprocessingFunctionality(string name, GeoprocessingResourceBase resource)
		{
            this.name = name;
            this.resource = resource;
        }
		public GeoprocessingFunctionality(){}

        /// <summary>
        /// Requests densified features and attaches the server spatial reference only if one was
        /// set when the options were built. Because the setter clears _resultOptions, the next read
        /// picks up a new reference.
        /// </summary>
        private agsadf.GPResultOptions resultOptions
        {
            get
            {
                if (_resultOptions == null)
                {
                    _resultOptions = new agsadf.GPResultOptions();
                    _resultOptions.DensifyFeatures = true;
                    _resultOptions.DensifyFeaturesSpecified = true;
                    if (agsOutputSpatialReference != null)
                    {
                        _resultOptions.SpatialReference = agsOutputSpatialReference;
                    }
                }
                return _resultOptions;
            }
        }

		/// <summary>
		/// Always null, so Execute and SubmitJob send no environment values to the server.
		/// </summary>
		private agsadf.PropertySet environmentValues
		{
			get
			{
				return null;
			}
		}
        
		/// <summary>
		/// A cached value is returned only when both the value and its expiry are in application
		/// state and the expiry has not passed. Otherwise the server is asked and the answer is
		/// stored when caching is allowed. With a CacheTimeOut of 2, the entry stays valid for two
		/// hours after the request.
		/// </summary>
		public ExecutionType GetExecutionType()
		{
		    string key = this.key + "CacheExecutionType";
		    string expierKey = key + "Expire";
		    IApplicationStateSettings appSettings = Resource as IApplicationStateSettings;
		    
		    // Caching applies only when the resource implements IApplicationStateSettings with
		    // CacheInApplicationState on and the call runs inside an HTTP request that has
		    // application state.
		    if (appSettings != null && appSettings.CacheInApplicationState
		        && System.Web.HttpContext.Current != null 
                && System.Web.HttpContext.Current.Application != null)
		    {
		        object propertyObject = System.Web.HttpContext.Current.Application[key];
		        if (propertyObject != null)
		        {
		            object item = System.Web.HttpContext.Current.Application[expierKey];
		            if (item != null)
		            {
		                DateTime cacheExpireTime = (DateTime)item;
		                // An expiry equal to the current time still counts as valid.
		                if (cacheExpireTime >= DateTime.Now)
		                    return (ExecutionType)propertyObject;
		            }
		        }
		    }
            
            ESRI.ArcGIS.ADF.ArcGISServer.esriExecutionType execType = proxy.GetExecutionType();
            // The server enum is cast to the ADF enum by numeric value, so this depends on both
            // enums sharing values.
            ExecutionType result = (ExecutionType)execType;

		    if (appSettings != null && appSettings.CacheInApplicationState
                && System.Web.HttpContext.Current != null 
                && System.Web.HttpContext.Current.Application != null)
		    {
		        System.Web.HttpContext.Current.Application[key] = result;
                // The expiry is stored beside the value as the current time plus CacheTimeOut
                // hours.
                System.Web.HttpContext.Current.Application[expierKey] = DateTime.Now.AddHours(appSettings.CacheTimeOut);
            }
            
            
            return result;
		}
		/// <summary>
		/// Uses the same cache scheme as GetExecutionType, but the key ends with the task name, so
		/// each task is cached separately. The cached object is the converted ADF tool info.
		/// </summary>
		public GPToolInfo GetTask(string taskName)
		{
		    string key = this.key + "CacheToolInfo" + taskName;
		    string expierKey = key + "Expire";
		    IApplicationStateSettings appSettings = Resource as IApplicationStateSettings;

		    if (appSettings != null && appSettings.CacheInApplicationState
                && System.Web.HttpContext.Current != null 
                && System.Web.HttpContext.Current.Application != null)
		    {
		        object propertyObject = System.Web.HttpContext.Current.Application[key];
		        if (propertyObject != null)
		        {
		            object item = System.Web.HttpContext.Current.Application[expierKey];
		            if (item != null)
		            {
		                DateTime cacheExpireTime = (DateTime)item;
		                if (cacheExpireTime >= DateTime.Now)
		                    return (GPToolInfo)propertyObject;
		            }
		        }
		    }
            
            // A cache miss costs one server round trip plus a conversion; the result is stored
            // only when caching is enabled.
            ESRI.ArcGIS.ADF.ArcGISServer.GPToolInfo tInfo = proxy.GetToolInfo(taskName);
		    GPToolInfo result = Converter.ToAdfGPToolInfo(tInfo);
		    if (appSettings != null && appSettings.CacheInApplicationState
                && System.Web.HttpContext.Current != null 
                && System.Web.HttpContext.Current.Application != null)
		    {
		        System.Web.HttpContext.Current.Application[key] = result;
                System.Web.HttpContext.Current.Application[expierKey] = DateTime.Now.AddHours(appSettings.CacheTimeOut);
            }
            return result;
		}
		public string[] GetTaskNames()
		{
			return proxy.GetTaskNames();
		}

		public GPToolInfo[] GetTasks()
		{
			agsadf.GPToolInfo[] tInfos = proxy.GetTaskInfos();
			return Converter.ToAdfGPToolInfos(tInfos);
		}

		/// <summary>
		/// Runs a task synchronously with the shared result options and no environment values.
		/// </summary>
		public GPResult Execute(string taskName, GPValue[] values)
		{ 
			agsadf.GPValue[] agsValues = Converter.FromAdfGPValues(values);
			agsadf.GPResult agsResult = proxy.Execute(taskName, agsValues, resultOptions, environmentValues);
			return Converter.ToAdfGPResult(agsResult);
		}

        /// <summary>
        /// Returns null unless Resource is a GeoprocessingResourceBase, so every proxy-backed
        /// method needs such a resource to be assigned first.
        /// </summary>
        private agsadf.GPServerProxy proxy
        {
            get
            {
                if (gpResource == null)
                    gpResource = Resource as GeoprocessingResourceBase;
                if (gpResource != null)
                    return gpResource.GPServerProxy;
                return null;
            }
        }

        [XmlIgnore]
        public System.Web.UI.WebControls.WebControl WebControl
        {
            get
            {
                return _webControl;
            }
            set
            {
                _webControl = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        [XmlIgnore]
        public IGISResource Resource
        {
            get
            {
                return resource;
            }
            set
            {
                resource = value;
                // Clearing the cached cast makes proxy use the new resource.
                gpResource = null;
            }
        }

        public bool Initialized
        {
            get
            {
                return _initialized;
            }
        }

        public void LoadState()
        {
        }

        /// <summary>
        /// Initialize and Dispose only toggle the flag; LoadState and SaveState do nothing.
        /// </summary>
        public void Initialize()
        {
            _initialized = true;
        }

        public void SaveState()
        {
        }

        public void Dispose()
        {
            _initialized = false;
        }

        /// <summary>
        /// Reports every operation as supported, whatever its name.
        /// </summary>
        public bool Supports(string operation)
        {
            return true;
        }

        #region IGeoprocessingFunctionalityAsync Members

	    /// <summary>
	    /// The returned job id is the handle that the other job methods take.
	    /// </summary>
	    public string SubmitJob(string TaskName, GPValue[] values)
        {
            agsadf.GPValue[] agsValues = Converter.FromAdfGPValues(values);
            return proxy.SubmitJob(TaskName, agsValues, resultOptions, environmentValues);
        }
        public void CancelJob(string jobId)
        {
            proxy.CancelJob(jobId);
        }
	    public JobMessage[] GetJobMessages(string jobId)
        {
            agsadf.JobMessage[] agsJobMessages = proxy.GetJobMessages(jobId);
            return Converter.ToAdfGPMessages(agsJobMessages);
        }

        /// <summary>
        /// When map definitions are requested and a result map server exists, output parameters of
        /// type GPFeatureGraphicsLayer or GPRasterDataLayer, or a non-GPString type whose value is
        /// a GPString, become map resource definitions where one can be built. The rest are fetched
        /// from the server. Example: output A is a feature graphics layer found in the result map
        /// and B is a GPDouble, so the server is asked only for B and the values are A's
        /// definition, then B.
        /// </summary>
        public GPResult GetJobResult(string taskName, string jobId, string[] parameterNames, bool returnMapResourceDefinitionsIfAvailable)
        {
            List<string> resourceDefinitions = new List<string>();
            List<string> remainingParameterNames = new List<string>();
            List<string> outputParameterNames = new List<string>();
            GPToolInfo taskInfo = null;
            // isResultMapResourceAvailable ignores its arguments and only checks that the server
            // names a result map server.
            if (returnMapResourceDefinitionsIfAvailable && isResultMapResourceAvailable(null,null))
            {
                taskInfo = GetTask(taskName);
                if (taskInfo != null)
                {
                    foreach (GPParameterInfo param in taskInfo.ParameterInfo)
                    {
                        if (param.Direction == GPParameterDirection.Output)
                        { 
                            if (param.DataType == "GPFeatureGraphicsLayer" ||
                                    param.DataType == "GPRasterDataLayer" ||
                                    (param.DataType != "GPString" && param.Value is GPString))
                            {
                                string resourceDefinition = getResultMapResourceDefinition(taskName, param.Name, jobId);
                                if (resourceDefinition != null)
                                    resourceDefinitions.Add(resourceDefinition);
                                else
                                    remainingParameterNames.Add(param.Name);
                            }
                            else
                            {
                                remainingParameterNames.Add(param.Name);
                            }
                            outputParameterNames.Add(param.Name);
                        }
                    }
                }
            }
            // Without any definitions, the server is asked with the caller's names, which may be
            // null.
            if (resourceDefinitions.Count > 0)
            {
                GPResult gpRes = null;
                // Recorded before parameterNames may be replaced, so it reflects whether the
                // caller named outputs.
                bool filterLayerValues = parameterNames != null;
                if (remainingParameterNames.Count > 0)
                {
                    // Names given by the caller take priority over the remaining names.
                    if (parameterNames == null)
                        parameterNames = remainingParameterNames.ToArray();
                    agsadf.GPResult agsResult = proxy.GetJobResult(jobId, parameterNames, resultOptions);
                    gpRes = Converter.ToAdfGPResult(agsResult);
                }
                else
                { 
                    // When every output became a definition, no result call is made and the result
                    // carries only the job messages.
                    gpRes = new GPResult();
                    gpRes.Messages = GetJobMessages(jobId);
                }
                List<GPValue> gpValues = new List<GPValue>();
                foreach (string resDef in resourceDefinitions)
                {
                    GPMapResourceDefinition gpMapRes = new GPMapResourceDefinition();
                    gpMapRes.Value = resDef;
                    gpValues.Add(gpMapRes);
                }
                if (gpRes.Values != null)
                {
                    foreach (GPValue v in gpRes.Values)
                    {
                        // Map resource definitions come first, followed by the server's other
                        // values. When the caller named the outputs, feature graphics and raster
                        // data values are left out.
                        if (!filterLayerValues || (!(v is GPFeatureGraphicsLayer) && !(v is GPRasterData)))
                            gpValues.Add(v);
                    }
                }
                gpRes.Values = gpValues.ToArray();
                return gpRes;
            }
            else
            {
                agsadf.GPResult agsResult = proxy.GetJobResult(jobId, parameterNames, resultOptions);
                return Converter.ToAdfGPResult(agsResult);
            }
        }
        public JobStatus GetJobStatus(string jobId)
        {
            agsadf.esriJobStatus status = proxy.GetJobStatus(jobId);
            // The job status is cast by numeric value, the same as the execution type.
            return (JobStatus)status;
        }
        /// <summary>
        /// Builds the XML read back by parseResultInfo: one GPResult element holding Server,
        /// Service, Task and JobID. This pins a job to this data source and service.
        /// </summary>
        public string SaveResultInfo(string taskName, string jobId)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("<GPResult>");
            builder.AppendFormat("<Server>{0}</Server>", Resource.DataSource.DataSourceDefinition);
            builder.AppendFormat("<Service>{0}</Service>", Resource.ResourceDefinition);
            builder.AppendFormat("<Task>{0}</Task>", taskName);
            builder.AppendFormat("<JobID>{0}</JobID>", jobId);
            builder.AppendLine("</GPResult>");
            return builder.ToString();
        }

        /// <summary>
        /// The out values start as null and take the text of the first element of each tag.
        /// Malformed XML is swallowed by the catch, leaving all four null.
        /// </summary>
        private void parseResultInfo(string resultInfo, out string server, out string service, out string resultInfoTaskName, out string jobId)
        {
            jobId = server = service = resultInfoTaskName = null;
            try
            {
                XmlDocument doc = new XmlDocument();
                // With a null resolver, no external resources are fetched while loading.
                doc.XmlResolver = null;
                doc.LoadXml(resultInfo);
                XmlNodeList list = doc.GetElementsByTagName("Server");
                if (list != null && list.Count > 0)
                    server = list[0].InnerText;

                list = doc.GetElementsByTagName("Service");
                if (list != null && list.Count > 0)
                    service = list[0].InnerText;

                list = doc.GetElementsByTagName("Task");
                if (list != null && list.Count > 0)
                    resultInfoTaskName = list[0].InnerText;

                list = doc.GetElementsByTagName("JobID");
                if (list != null && list.Count > 0)
                    jobId = list[0].InnerText;
            }
            catch
            { 
            }
        }
        /// <summary>
        /// A null in any argument gives false. Otherwise server, service and task must match this
        /// resource's data source definition, resource definition and the given task name, ignoring
        /// case through ToLower.
        /// </summary>
        private bool supportsResultInfo(string server, string service, string resultInfoTaskName, string taskName)
        {
            bool result = false;
            if (server == null || service == null || resultInfoTaskName == null || taskName == null)
                return result;
            
            if (server.ToLower() == resource.DataSource.DataSourceDefinition.ToLower() &&
                service.ToLower() == resource.ResourceDefinition.ToLower() && 
                resultInfoTaskName.ToLower() == taskName.ToLower())
            {
                result = true;
            }
            return result;
        }

	    public bool SupportsResultInfo(string taskName, string resultInfo)
        {
            string server, service, resultInfoTaskName, jobId;
            parseResultInfo(resultInfo, out server, out service, out resultInfoTaskName, out jobId);
            return supportsResultInfo(server, service, resultInfoTaskName, taskName);
        }
	    /// <summary>
	    /// Returns the job id only when the result info matches this service and task, and null
	    /// otherwise.
	    /// </summary>
	    public string GetJobIDFromResultInfo(string taskName, string resultInfo)
        {
            string server, service, resultInfoTaskName, jobId;
            parseResultInfo(resultInfo, out server, out service, out resultInfoTaskName, out jobId);
            if (supportsResultInfo(server, service, resultInfoTaskName, taskName))
                return jobId;
            return null;
        }

        private bool isResultMapResourceAvailable(string taskName, string parameterName)
        {
            if (String.IsNullOrEmpty(proxy.GetResultMapServerName()))
                return false;
            return true;
        }

        /// <summary>
        /// Builds a resource item definition for the result map layer of one output. Returns null
        /// when there is no result map server, no data source definition, no tool info, or no
        /// matching layer.
        /// </summary>
        private string getResultMapResourceDefinition(string taskName, string parameterName, string jobId)
        {
            string resultMapServerName = proxy.GetResultMapServerName();
            if (String.IsNullOrEmpty(resultMapServerName))
                return null;
            GISResourceItemDefinition def = new GISResourceItemDefinition();
            string server = Resource.DataSource.DataSourceDefinition;
            if (String.IsNullOrEmpty(server))
                return null;
            // Any definition starting with http, including https, is treated as an Internet
            // connection that carries the data source identity; anything else is Local with no
            // identity.
            if (server.StartsWith("http"))
            {
                def.DataSourceType = "ArcGIS Server Internet";
                def.Identity = Resource.DataSource.Identity;
            }
            else
            {
                def.DataSourceType = "ArcGIS Server Local";
                def.Identity = null;
            }
            def.DataSourceDefinition = server;
            GPToolInfo info = GetTask(taskName);
            if (info == null)
                return null;
            string utilityNetworkTraceTaskName = null;
            
            string utilityNetworkTraceTaskResultName = null;
            // The result map is searched by display names: the task's display name picks the map
            // layer and the parameter's display name picks the sublayer.
            utilityNetworkTraceTaskName = info.DisplayName;
            foreach (GPParameterInfo param in info.ParameterInfo)
            {
                if (param.Name == parameterName)
                {
                    utilityNetworkTraceTaskResultName = param.DisplayName;
                    break;
                }
            }
            int mapID = -1;
            int layerID = -1;
            ESRI.ArcGIS.ADF.Identity identity = def.Identity == null ? null : ESRI.ArcGIS.ADF.Identity.FromString(def.Identity);
            GISDataSourceBase gisResource = Resource.DataSource as GISDataSourceBase;
            // The map server proxy is disposed when the using block ends.
            using (ESRI.ArcGIS.ADF.ArcGISServer.MapServerProxy mapProxy = ESRI.ArcGIS.ADF.ArcGISServer.MapServerProxy.Create(def.DataSourceDefinition, resultMapServerName, identity, null, gisResource.XmlNamespaceSubstitute))
            {
                string defaultMapName = mapProxy.GetDefaultMapName();
                ESRI.ArcGIS.ADF.ArcGISServer.MapServerInfo mapServerInfo = mapProxy.GetServerInfo(defaultMapName);
                int[] mapIDs = MapFunctionality.GetLayerIDsFromName(mapServerInfo, utilityNetworkTraceTaskName);
                int[] layerIDs = MapFunctionality.GetLayerIDsFromName(mapServerInfo, utilityNetworkTraceTaskResultName);
                // Only the first layer whose name matches the task display name is used as the
                // map.
                if (mapIDs != null && mapIDs.Length > 0)
                    mapID = mapIDs[0];
                if (mapID > -1 && layerIDs != null && layerIDs.Length > 0)
                {
                    ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo mi = MapFunctionality.GetLayerInfo(mapID, mapServerInfo.MapLayerInfos);
                    foreach (int id in layerIDs)
                    {
                        // A layer ID counts only if it is a sublayer of that map layer. Later
                        // matches overwrite earlier ones, so the last match wins.
                        if (mi.SubLayerIDs.Length > 0 && Array.IndexOf(mi.SubLayerIDs, id) > -1)
                        {
                            layerID = id;
                        }
                    }
                }
            }

            // Returns null unless both the map layer and the sublayer were found.
            if (mapID < 0 || layerID < 0)
                return null;

            // The definition names the result map server, the "(default)" map, the job id and the
            // found layer ID.
            def.ResourceDefinition = MapResourceBase.ToResourceDefinition(resultMapServerName, "(default)", jobId, layerID);
            return def.ToString();
        }

        #endregion
        /// <summary>
        /// Runtime type name, a colon and Name. Every instance sharing both uses the same
        /// application-wide cache entries.
        /// </summary>
        private string key
        {
            get
            {
                string key = this.GetType().ToString() + ":" + Name;
                return key;
            }
        }

        /// <summary>
        /// The setter stores the server form and drops the cached result options, so later calls
        /// send the new spatial reference.
        /// </summary>
        public ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference OutputSpatialReference
        {
            get
            {
                return outputSpatialReference;
            }
            set
            {
                outputSpatialReference = value;
                agsOutputSpatialReference = agsadf.Converter.FromAdfSpatialReference(outputSpatialReference);
                _resultOptions = null;
            }
        }
	}
}
