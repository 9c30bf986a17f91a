namespace ESRI.ArcGIS.Client.Tasks
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;

    using ESRI.ArcGIS.Client.Services;

    using Tasks.Utils.JSON;

    /// <summary>
    /// ImageServiceEditTask allows you to add rasters to a mutable mosaic dataset
    /// or update a raster's associated geometry footprint.
    /// </summary>
    internal class ImageServiceEditTask : TaskBase
    {
        // The default transfer size is 2MB
        private const int PART_SIZE = 2097152;

        /// <summary>
        /// Create a new instance of ImageServiceEditTask.
        /// </summary>
        public ImageServiceEditTask()
        {
        }

        /// <summary>
        /// Create a new instance of ImageServiceEditTask with the specified ImageServiceEdit Service URL from REST Endpoints
        /// </summary>
        /// <param name="url">ImageServiceEdit Service URL</param>
        public ImageServiceEditTask(string url)
            : base(url)
        {
        }

        #region primary methods

        /// <summary>
        /// The add operation adds one or more rasters to a mutable mosaic dataset.
        /// Rasters are identified by their file path.
        /// The paths can point to shared drives, FTP sites, or HTTP sites.
        /// </summary>
        /// <param name="addParameters">A set of parameters needed for adding the rasters.</param>
        /// <param name="userToken">User state</param>
        public void AddRastersAsync(ImageServiceAddParameters addParameters, object userToken = null)
        {
            if (addParameters == null)
            {
                throw new ArgumentNullException(
                    "addParameters",
                    ESRI.ArcGIS.Client.Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            }
            // The URL is checked after the parameters, so a null argument is reported before a
            // missing URL.
            if (string.IsNullOrEmpty(this.Url))
            {
                throw new InvalidOperationException(ESRI.ArcGIS.Client.Properties.Resources.Generic_UrlNotSet);
            }
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // Every add request is built by the shared GetParameters, which adds the update-only
            // keys only for ImageServiceUpdateParameters.
            this.GetParameters(addParameters, parameters);
            // The operation name is appended to Url with a slash, so a Url ending in "/" produces
            // a double slash.
            this.SubmitRequest(string.Format("{0}/add", this.Url), parameters, this.AddCompleted, userToken, true);
        }

        /// <summary>
        /// The update operation modifies the footprint of a raster and recomputes the
        /// raster statistics leaving the rest of the properties unchanged.The update
        /// is limited to local rasters found on a mutable mosaic.
        /// </summary>
        /// <param name="updateParameters">A set of parameters needed for updating the raster.</param>
        /// <param name="userToken">User state</param>
        public void UpdateRasterAsync(ImageServiceUpdateParameters updateParameters, object userToken = null)
        {
            if (updateParameters == null)
            {
                throw new ArgumentNullException(
                    "updateParameters",
                    ESRI.ArcGIS.Client.Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            }
            if (string.IsNullOrEmpty(this.Url))
            {
                throw new InvalidOperationException(ESRI.ArcGIS.Client.Properties.Resources.Generic_UrlNotSet);
            }
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // Updates use the same builder as adds. The raster id and footprint are added only
            // because the argument is ImageServiceUpdateParameters.
            this.GetParameters(updateParameters, parameters);
            this.SubmitRequest(string.Format("{0}/update", this.Url), parameters, this.UpdateCompleted, userToken, true);
        }

        /// <summary>
        /// The delete operation deletes one or more rasters from a mutable mosaic.
        /// It is applicable only to local rasters in a mosaic.
        /// </summary>
        /// <param name="userToken">User state</param>
        public void DeleteRastersAsync(IEnumerable<int> rasterIds, object userToken = null)
        {
            if (rasterIds == null)
            {
                throw new ArgumentNullException(
                    "rasterIds",
                    ESRI.ArcGIS.Client.Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
            }
            if (string.IsNullOrEmpty(this.Url))
            {
                throw new InvalidOperationException(ESRI.ArcGIS.Client.Properties.Resources.Generic_UrlNotSet);
            }
            // A delete request carries only rasterIds. None of the add or update options are sent.
            Dictionary<string, string> parameters = GetParameters(rasterIds);
            this.SubmitRequest(string.Format("{0}/delete", this.Url), parameters, this.DeleteCompleted, userToken, true);
        }

        /// <summary>
        /// Builds the single "rasterIds" form value for delete. The ids 3, 7 and 9 become "3,7,9".
        /// An empty sequence sends an empty string, and duplicates are kept.
        /// </summary>
        private static Dictionary<string, string> GetParameters(IEnumerable<int> rasterIds)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            StringBuilder strBldr = new StringBuilder();
            int i = 0;
            foreach (int rasterId in rasterIds)
            {
                // Formatting here uses the current culture, unlike the invariant formatting used
                // elsewhere in this class.
                strBldr.AppendFormat("{0}{1}", (i > 0) ? "," : string.Empty, rasterId);
                i++;
            }
            parameters.Add("rasterIds", strBldr.ToString());
            return parameters;
        }

        #endregion

        
        #region private methods

        /// <summary>
        /// The three completion handlers share one order. A transport error raises TaskFailed and
        /// stops. Next, a service error reported in the response body stops the handler when
        /// CheckForServiceError returns true. Only after both checks is the result parsed and the
        /// completed event raised. Parsing before these checks would try to read an error body as
        /// edit results.
        /// </summary>
        private void AddCompleted(object sender, WebRequest.RequestEventArgs e)
        {
            if (e.Error != null)
            {
                OnTaskFailed(new TaskFailedEventArgs(e.Error, e.UserState));
                return;
            }

            if (CheckForServiceError(e, e.UserState))
            {
                return;
            }

            // Parsing runs only after both error checks, so FromString receives only responses
            // that passed them.
            ImageServiceEditResults results = ImageServiceEditResults.FromString(e.Result);
            this.OnAddRastersCompleted(new ImageServiceEditEventArgs(results, e.UserState));
        }

        private void UpdateCompleted(object sender, WebRequest.RequestEventArgs e)
        {
            if (e.Error != null)
            {
                OnTaskFailed(new TaskFailedEventArgs(e.Error, e.UserState));
                return;
            }

            if (CheckForServiceError(e, e.UserState))
            {
                return;
            }

            ImageServiceEditResults results = ImageServiceEditResults.FromString(e.Result);
            this.OnUpdateRasterCompleted(new ImageServiceEditEventArgs(results, e.UserState));
        }

        private void DeleteCompleted(object sender, WebRequest.RequestEventArgs e)
        {
            if (e.Error != null)
            {
                OnTaskFailed(new TaskFailedEventArgs(e.Error, e.UserState));
                return;
            }

            if (CheckForServiceError(e, e.UserState))
            {
                return;
            }

            ImageServiceEditResults results = ImageServiceEditResults.FromString(e.Result);
            this.OnDeleteRastersCompleted(new ImageServiceEditEventArgs(results, e.UserState));
        }

        /// <summary>
        /// Fills stringParams from the add or update parameters. Keys left out here are not sent at
        /// all, rather than sent empty.
        /// </summary>
        private void GetParameters(ImageServiceEditBaseParameters parameters, Dictionary<string, string> stringParams)
        {
            // At most one of these casts succeeds. Both stay null for any other
            // ImageServiceEditBaseParameters subtype, which then gets only the shared keys.
            var addParameters = parameters as ImageServiceAddParameters;
            var updateParameters = parameters as ImageServiceUpdateParameters;

            // ItemIds are joined with commas and no spaces, so ids "a" and "b" become "a,b". An
            // empty list still adds the key, with an empty value.
            if (parameters.ItemIds != null)
            {
                StringBuilder strBldr = new StringBuilder();
                int i = 0;
                foreach (string itemId in parameters.ItemIds)
                {
                    strBldr.AppendFormat("{0}{1}", i > 0 ? "," : string.Empty, itemId);
                    i++;
                }
                stringParams.Add("itemIds", strBldr.ToString());
                // rasterType is sent only for add requests, and only when ItemIds is set. An add
                // request with no ItemIds carries no rasterType.
                if (addParameters != null)
                {
                    // Dictionary.Add throws on a duplicate key, so each key in this method is
                    // added at most once per request.
                    stringParams.Add("rasterType", addParameters.RasterType);
                }
            }

            if (parameters.ServiceUrl != null)
            {
                // OriginalString sends the URL as the caller gave it, not in normalised form.
                stringParams.Add("serviceUrl", parameters.ServiceUrl.OriginalString);
            }
            
            // These three flags are always sent, as lowercase "true" or "false", even when they
            // are false.
            stringParams.Add("computeStatistics", parameters.ComputeStatistics ? "true" : "false");
            stringParams.Add("buildPyramids", parameters.BuildPyramids ? "true" : "false");
            stringParams.Add("buildThumbnail", parameters.BuildThumbnail ? "true" : "false");
            // NaN means "not set". A NaN factor is left out of the request entirely rather than
            // sent.
            if (!double.IsNaN(parameters.MinimumCellSizeFactor))
            {
                // The invariant culture keeps the decimal point as "." whatever the thread culture
                // is. For example, 1.5 is never written as "1,5".
                stringParams.Add("minimumCellSizeFactor", parameters.MinimumCellSizeFactor.ToString(CultureInfo.InvariantCulture));
            }
            if (!double.IsNaN(parameters.MaximumCellSizeFactor))
            {
                stringParams.Add("maximumCellSizeFactor", parameters.MaximumCellSizeFactor.ToString(CultureInfo.InvariantCulture));
            }
            if (parameters.Attributes != null)
            {
                stringParams.Add("attributes", RasterAttributesToJson(parameters.Attributes));
            }
            if (parameters.GeodataTransformations != null)
            {
                stringParams.Add("geodataTransforms", parameters.GeodataTransformations.ToJson());
            }
            // The apply method is always sent, as its enum name with the prefix in front. A value
            // named X becomes "esriGeodataTransformApplyX".
            stringParams.Add("geodataTransformApplyMethod", string.Format("esriGeodataTransformApply{0}", parameters.GeodataTransformApplyMethod));

            // The raster id and footprint apply only to update requests. For an add request,
            // updateParameters is null and this block is skipped.
            if (updateParameters != null)
            {
                stringParams.Add("rasterId", updateParameters.RasterID.ToString(CultureInfo.InvariantCulture));
                
                if (updateParameters.Footprint != null)
                {
                    // The footprint key is omitted when Footprint is null. In that case only
                    // rasterId identifies the raster.
                    stringParams.Add("footprint", ArcGISJsonWriter.PolygonToJson(updateParameters.Footprint, true));
                }
            }
        }
        
        private string RasterAttributesToJson(IEnumerable<KeyValuePair<string, object>> rasterAttributes)
        {
            StringBuilder sb = new StringBuilder();
            using (var tw = new System.IO.StringWriter(sb))
            using (var writer = new JsonWriter(tw))
            {
                // Builds one JSON object in which each attribute key becomes a property. If a key
                // appears twice, it is written twice, in the order the enumeration yields it.
                writer.StartObject();
                foreach (var rasterAttribute in rasterAttributes)
                {
                    if (rasterAttribute.Value is DateTime)
                    {
                        // DateTime values are sent as whole milliseconds since MapService.Epoch,
                        // taken in UTC. A local time is converted first, so the same instant gives
                        // the same number on any machine. For example, a value one second after
                        // the epoch (UTC) is written as 1000.
                        writer.WriteProperty(rasterAttribute.Key, (long)System.Math.Round((((DateTime)rasterAttribute.Value).ToUniversalTime() - MapService.Epoch).TotalMilliseconds), false);
                    }
                    else
                    {
                        // Every other value is handed to the JSON writer unchanged, so its JSON
                        // form depends on that writer. The third argument is false here, as it is
                        // in the DateTime branch.
                        writer.WriteProperty(rasterAttribute.Key, rasterAttribute.Value, false);
                    }
                }
                writer.EndObject();
            }

            return sb.ToString();
        }

        #endregion

        #region events

        /// <summary>
        /// Occurs when the AddRastersAsync method completes.
        /// </summary>
        public event EventHandler<ImageServiceEditEventArgs> AddRastersCompleted;

        private void OnAddRastersCompleted(ImageServiceEditEventArgs e)
        {
            // The completed event is raised only when it has subscribers. With no handler
            // attached, the parsed results are dropped.
            if (this.AddRastersCompleted != null)
            {
                this.AddRastersCompleted(this, e);
            }
        }

        /// <summary>
        /// Occurs when the UpdateRasterAsync method completes.
        /// </summary>
        public event EventHandler<ImageServiceEditEventArgs> UpdateRasterCompleted;

        private void OnUpdateRasterCompleted(ImageServiceEditEventArgs e)
        {
            if (this.UpdateRasterCompleted != null)
            {
                this.UpdateRasterCompleted(this, e);
            }
        }

        /// <summary>
        /// Occurs when the DeleteRastersAsync method completes.
        /// </summary>
        public event EventHandler<ImageServiceEditEventArgs> DeleteRastersCompleted;

        private void OnDeleteRastersCompleted(ImageServiceEditEventArgs e)
        {
            if (this.DeleteRastersCompleted != null)
            {
                this.DeleteRastersCompleted(this, e);
            }
        }

        #endregion

    }
    #region EventArgs Classes

    /// <summary>
    /// Requires extensibility that is not available in SL3 RTW.
    /// </summary>
    public sealed class GraphicsEventArgs : TaskEventArgs
    {
        /// <summary>
        /// A list of graphics returned as results.
        /// </summary>
        public IList<Graphic> Results { get; private set; }

        /// <summary>
        /// Constructor for GraphicEventArgs.
        /// </summary>
        public GraphicsEventArgs(IList<Graphic> graphics, object userToken)
            : base(userToken)
        {
            Results = graphics;
        }
    }
    /// <summary>
    /// Extended SL EventArgs that allows public extensibility for rest cut
    /// </summary>
    public sealed class CutEventArgs : TaskEventArgs
    {
        /// <summary>
        /// A list of graphics returned as results.
        /// </summary>
        public IList<Graphic> Results { get; private set; }
        /// <summary>
        /// CutIndexes is a public field set from the constructor, so callers can replace it. It is
        /// not checked against Results.
        /// </summary>
        public int[] CutIndexes;
        internal CutEventArgs(IList<Graphic> graphics, object userToken, int[] cutIndexes)
            : base(userToken)
        {
            Results = graphics;
            CutIndexes = cutIndexes;
        }
    }

    /// <summary>
    /// Requires extensibility that is not available in SL3 RTW.
    /// </summary>
    public sealed class GeometryEventArgs : TaskEventArgs
    {
        /// <summary>
        /// The geometry returned as result.
        /// </summary>
        public ESRI.ArcGIS.Client.Geometry.Geometry Result { get; private set; }

        internal GeometryEventArgs(ESRI.ArcGIS.Client.Geometry.Geometry geometry, object userToken)
            : base(userToken)
        {
            Result = geometry;
        }
    }

    /// <summary>
    /// Used when a task fails to execute, passed potential System.Net exceptions.
    /// </summary>
    public sealed class TaskFailedEventArgs : TaskEventArgs
    {
        internal TaskFailedEventArgs(System.Exception error, object userToken)
            : base(userToken)
        {
            Error = error;
        }

        /// <summary>
        /// A System.Net error.
        /// </summary>
        public System.Exception Error { get; private set; }

    }

    /// <summary>
    /// Used with QueryTaskCompleted.
    /// </summary>
    public sealed class QueryEventArgs : TaskEventArgs
    {
        internal QueryEventArgs(FeatureSet featureSet, bool exceededTransferLimit, object userToken)
            : base(userToken)
        {
            this.FeatureSet = featureSet;
            ExceededTransferLimit = exceededTransferLimit;
        }

        public FeatureSet FeatureSet { get; private set; }

        /// <summary>
        /// Use when total results for a query are limited to less than total.
        /// </summary>
        public bool ExceededTransferLimit { get; private set; }
    }

    /// <summary>
    /// Used with QueryFeatureCountTaskCompleted.
    /// </summary>
    public sealed class QueryCountEventArgs : TaskEventArgs
    {
        internal QueryCountEventArgs(int count, object userToken)
            : base(userToken)
        {
            Count = count;
        }

        /// <summary>
        /// An integer value representing the number of record satisfying the query conditions.
        /// </summary>
        public int Count { get; private set; }
    }

    /// <summary>
    /// Used with IdentifyTaskCompleted.
    /// </summary>
    public sealed class IdentifyEventArgs : TaskEventArgs
    {
        internal IdentifyEventArgs(List<IdentifyResult> results, bool exceededTransferLimit, object userToken)
            : base(userToken)
        {
            this.IdentifyResults = results;
            this.ExceededTransferLimit = exceededTransferLimit;
        }

        /// <summary>
        /// A list of IdentifyResult.
        /// </summary>
        public List<IdentifyResult> IdentifyResults { get; private set; }

        /// <summary>
        /// Use when total results for a query are limited to less than total.
        /// </summary>
        public bool ExceededTransferLimit { get; private set; }
    }

    /// <summary>
    /// Used with FindTaskCompleted.
    /// </summary>
    public sealed class FindEventArgs : TaskEventArgs
    {
        internal FindEventArgs(List<FindResult> results, bool exceededTransferLimit, object userToken)
            : base(userToken)
        {
            this.FindResults = results;
            this.ExceededTransferLimit = exceededTransferLimit;
        }

        /// <summary>
        /// A list of FindResult.
        /// </summary>
        public List<FindResult> FindResults { get; private set; }

        /// <summary>
        /// Use when total results for a query are limited to less than total.
        /// </summary>
        public bool ExceededTransferLimit { get; private set; }
    }

    /// <summary>
    /// Used with LengthsTaskCompleted event of GeometryService.
    /// </summary>
    public sealed class LengthsEventArgs : TaskEventArgs
    {
        internal LengthsEventArgs(List<double> lengths, object userToken)
            : base(userToken)
        {
            Results = lengths;
            // UserState is set again here with the same value the base constructor received.
            UserState = userToken;
        }
        /// <summary>
        /// The list of computed lengths.
        /// </summary>
        public List<double> Results { get; private set; }
    }

    /// <summary>
    /// Used with DistanceTaskCompleted event of GeometryService.
    /// </summary>
    public sealed class DistanceEventArgs : TaskEventArgs
    {
        internal DistanceEventArgs(double distance, object userToken)
            : base(userToken)
        {
            Distance = distance;
            UserState = userToken;
        }

        /// <summary>
        /// The computed distance.
        /// </summary>
        public double Distance { get; private set; }
    }

    /// <summary>
    /// Used with AreasAndLengthsTaskCompleted event of GeometryService
    /// </summary>
    public sealed class AreasAndLengthsEventArgs : TaskEventArgs
    {
        internal AreasAndLengthsEventArgs(AreasAndLengths areasAndLengths, object userToken)
            : base(userToken)
        {
            Results = areasAndLengths;
        }

        /// <summary>
        /// The resulting areas and lengths of the method call.
        /// </summary>
        public AreasAndLengths Results { get; private set; }
    }

    /// <summary>
    /// Used with RelationTaskCompleted.
    /// </summary>
    public sealed class RelationEventArgs : TaskEventArgs
    {
        internal RelationEventArgs(List<GeometryRelationPair> results, object userToken) : base(userToken)
        {
            Results = results;
        }

        /// <summary>
        /// Results of Relation operation.
        /// </summary>
        public List<GeometryRelationPair> Results { get; private set; }
    }

    /// <summary>
    /// Used with AddressToLocationsTaskCompleted.
    /// </summary>
    public sealed class AddressToLocationsEventArgs : TaskEventArgs
    {
        internal AddressToLocationsEventArgs(List<AddressCandidate> results, object userToken) : base(userToken)
        {
            Results = results;
        }

        /// <summary>
        /// Results of AddressTask geocode operation.
        /// </summary>
        public List<AddressCandidate> Results { get; private set; }  
    }

    /// <summary>
    /// Used srith LocatorFindTaskCompleted.
    /// </summary>
    public sealed class LocatorFindEventArgs : TaskEventArgs
    {
        internal LocatorFindEventArgs(LocatorFindResult result, object userToken) : base(userToken)
        {
            Result = result;
        }

        /// <summary>
        /// Results of LocatorTask's geocode operation.
        /// </summary>
        public LocatorFindResult Result { get; private set; }
    }

    /// <summary>
    /// Sent by the ExeuteComplete event of the Execute method on the GPTask class.
    /// </summary>
    public sealed class GPExecuteCompleteEventArgs : TaskEventArgs
    {
        internal GPExecuteCompleteEventArgs(GPExecuteResults results, object userToken) : base(userToken)
        {
            Results = results;
        }

        /// <summary>
        /// Results of Geoprocessing Task.
        /// </summary>
        public GPExecuteResults Results { get; private set; }
    }

    /// <summary>
    /// Sent by the JobInfoComplete event of the GetJobInfo method on the GPTask class.
    /// </summary>
    public sealed class JobInfoEventArgs : TaskEventArgs
    {
        internal JobInfoEventArgs(JobInfo jobInfo, object userToken) : base(userToken)
        {
            this.JobInfo = jobInfo;
        }

        /// <summary>
        /// Information about the GP Job (which represents a single GP execution).
        /// </summary>
        public JobInfo JobInfo { get; private set; }
    }

    /// <summary>
    /// Sent by the GPServerInfoComplete event of the GetServiceInfo method on the GPTask class.
    /// </summary>
    public sealed class GPServiceInfoEventArgs : TaskEventArgs
    {
        internal GPServiceInfoEventArgs(GPServiceInfo gpServiceInfo, object userToken) : base(userToken)
        {
            this.GPServiceInfo = gpServiceInfo;
        }

        /// <summary>
        /// Information about the GPService - for example the GPParameters, if it executes synchronously.
        /// </summary>
        public GPServiceInfo GPServiceInfo { get; private set; }
    }

    /// <summary>
    /// Sent by SubmitParameterCompleted and GetParameterValueCompleted event of the GPJob.
    /// </summary>
    public sealed class GPParameterEventArgs : TaskEventArgs
    {
        internal GPParameterEventArgs(GPParameter parameter, object userToken) : base(userToken)
        {
            Parameter = parameter;
        }

        /// <summary>
        /// A GP Parameter.
        /// </summary>
        public GPParameter Parameter { get; private set; }
    }

    /// <summary>
    /// Sent by the GetResultImageComplete event of the GetResultImage method on the GPTask class.
    /// </summary>
    public sealed class GetResultImageEventArgs : TaskEventArgs
    {
        internal GetResultImageEventArgs(MapImage mapImage, object userToken) : base(userToken)
        {
            this.MapImage = mapImage;
        }

        /// <summary>
        /// Specified resultant map image.
        /// </summary>
        public MapImage MapImage { get; private set; }
    }

    /// <summary>
    /// Sent by the GetResultImageLayerComplete event of the GetResultImageLayer method on the GPTask class.
    /// </summary>
    public sealed class GetResultImageLayerEventArgs : TaskEventArgs
    {
        internal GetResultImageLayerEventArgs(GPResultImageLayer layer, object userToken)
            : base(userToken)
        {
            this.GPResultImageLayer = layer;
        }

        /// <summary>
        /// ResultImageLayer from a GP Server representing a GP_RASTER_DATA_LAYER or a GP_FEATURE_RECORD_SET_LAYER with a renderer and symbols.
        /// </summary>
        public GPResultImageLayer GPResultImageLayer { get; private set; }
    }

    /// <summary>
    /// Sent by the completed event of the GeocodeAddress method on the GeocodeTask class.
    /// </summary>
    public sealed class AddressEventArgs : TaskEventArgs
    {
        internal AddressEventArgs(Address address, object userToken) : base(userToken)
        {
            this.Address = address;
        }

        /// <summary>
        /// Specified address information returned when passed a valid postal/zip geocode.
        /// </summary>
        public Address Address { get; private set; }
    }

    /// <summary>
    /// Sent by the completed event of the GeocodeAddresses method on the GeocodeTask class.
    /// </summary>
    public sealed class AddressesToLocationsEventArgs : TaskEventArgs
    {
        /// <summary>
        /// This args type starts with a null user token. Its Result is set afterwards by internal
        /// code, so it can be null until then.
        /// </summary>
        internal AddressesToLocationsEventArgs()
            : base(null)
        {
        }
        public AddressesToLocationsResult Result { get; internal set; }
    }

    /// <summary>
    /// A public event args for GenerateRendererResultCompleted Event.
    /// </summary>
    public sealed class GenerateRendererResultEventArgs : TaskEventArgs
    {
        internal GenerateRendererResultEventArgs(GenerateRendererResult generateRendererResult,
                                                 object userToken)
            : base(userToken)
        {
            this.GenerateRendererResult = generateRendererResult;
        }

        /// <summary>
        /// A GenerateRendererResult.
        /// </summary>
        public GenerateRendererResult GenerateRendererResult { get; private set; }
    }

    public sealed class UploadEventArgs : TaskEventArgs
    {
        public UploadResult Result { get; private set; }

        internal UploadEventArgs(UploadResult result, object userToken)
            : base(userToken)
        {
            Result = result;
        }
    }

    public sealed class DeleteEventArgs : TaskEventArgs
    {
        public bool Success { get; private set; }

        /// <summary>
        /// Success carries only a yes or no outcome, with no detail about why a delete failed.
        /// </summary>
        internal DeleteEventArgs(bool success, object userToken)
            : base(userToken)
        {
            Success = success;
        }
    }

    public sealed class UploadProgressEventArgs : TaskEventArgs
    {
        public long BytesWritten { get; private set; }

        public long TotalBytes { get; private set; }

        /// <summary>
        /// The two counts are stored exactly as given. Nothing here checks that BytesWritten does
        /// not exceed TotalBytes.
        /// </summary>
        internal UploadProgressEventArgs(long bytesWritten, long totalBytes, object userToken)
            : base(userToken)
        {
            BytesWritten = bytesWritten;
            TotalBytes = totalBytes;
        }
    }

    /// <summary>
    /// A public event args for ImageServiceEdit operations.
    /// </summary>
    public sealed class ImageServiceEditEventArgs : TaskEventArgs
    {
        /// <summary>
        /// The results of the edit operation.
        /// </summary>
        public ImageServiceEditResults Results { get; private set; }

        internal ImageServiceEditEventArgs(ImageServiceEditResults results, object userToken)
            : base(userToken)
        {
            Results = results;
        }
    }

    #endregion
}
