/*
 * Constructs the table, initializes it from the service's JSON description and holds its settings.
 * Initialization sends a single request whose task is cached. It parses the JSON into
 * FeatureServiceLayerInfo, switches on editing and query support from the capabilities, then
 * builds a local geodatabase in the temp folder from the same JSON. ServiceUri,
 * UseAdvancedSymbology, Source and TimeOption throw once initialized; the first three shape the
 * initialization request. Changing Where or OutFields clears the busy task, so the next
 * RequestData sends a new query.
 */
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Data
{
    #region GeodatabaseFeatureServiceTable

    public sealed partial class GeodatabaseFeatureServiceTable : ArcGISFeatureTable
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GeodatabaseFeatureServiceTable" /> class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public GeodatabaseFeatureServiceTable() : base()
        {
            // The table stays read-only and non-queryable until initialization finds the Editing
            // and Query capabilities.
            Mode = QueryMode.OnDemand;
            IsReadOnly = true;
            SupportsQuery = false;
        }

        /// <summary>
        /// Only records the URI and token; nothing is fetched until InitializeAsync or OpenAsync.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public GeodatabaseFeatureServiceTable(Uri serviceUri, string token = null) : this()
        {
            if (serviceUri == null) throw new ArgumentNullException("serviceUri");
            m_serviceUri = serviceUri;
            Token = token;
        }

        /// <summary>
        /// Source and renderer feed GetDynamicLayer, which adds the "layer" parameter to the
        /// initialization request.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public GeodatabaseFeatureServiceTable(Uri serviceUri, LayerSource source, Renderer renderer = null, string token = null)
            : this()
        {
            if (serviceUri == null) throw new ArgumentNullException("serviceUri");
            if (source == null) throw new ArgumentNullException("source");

            m_serviceUri = serviceUri;
            m_Source = source;
            m_Renderer = renderer;
            Token = token;
        }

        #endregion Constructor

        #region Open

        /// <summary>
        /// The table is returned only after initialization and local store creation succeed; any
        /// failure faults the returned task.
        /// </summary>
        public static async Task<GeodatabaseFeatureServiceTable> OpenAsync(Uri serviceUri, string token = null, SpatialReference sr_override = null)
        {
            GeodatabaseFeatureServiceTable gdb = new GeodatabaseFeatureServiceTable(serviceUri, token);
            await gdb.InitializeAsync(sr_override).ConfigureAwait(false);
            return gdb;
        }

        public static async Task<GeodatabaseFeatureServiceTable> OpenAsync(Uri serviceUri, LayerSource source, Renderer renderer = null, string token = null, SpatialReference sr_override = null)
        {
            GeodatabaseFeatureServiceTable gdb = new GeodatabaseFeatureServiceTable(serviceUri, source, renderer, token);
            await gdb.InitializeAsync(sr_override).ConfigureAwait(false);
            return gdb;           
        }

        /// <summary>
        /// The public path always creates the local store; the internal method can skip that step.
        /// </summary>
        public Task InitializeAsync(SpatialReference sr_override = null)
        {
            return InitializeAsyncInternal(sr_override, true);
        }

        /// <summary>
        /// The first call's task is cached. Later calls return it even if it failed, and their
        /// sr_override and createFeatureSource are ignored.
        /// </summary>
        internal Task InitializeAsyncInternal(SpatialReference sr_override, bool createFeatureSource)
        {
            if (m_serviceUri == null) throw new ArgumentNullException("serviceUri");

            if (m_initializeTask == null)
            {
                var client = new ArcGISHttpClient();
                var keyValues = new Dictionary<string, string>();
                keyValues.Add("f", "json");
                if (!string.IsNullOrEmpty(Token))
                {
                    keyValues.Add("token", Token);
                }
                if (UseAdvancedSymbology)
                {
                    keyValues["returnAdvancedSymbols"] = "true";
                }
                if (Source != null)
                {
                    keyValues["layer"] = GetDynamicLayer();
                }

                // The continuation runs for any outcome and rethrows failures so the cached task
                // faults.
                m_initializeTask =
                    client.GetStringAsync(ServiceUri, keyValues)
                        .ContinueWith((Task<String> r) =>
                        {
                            if (r.Status == TaskStatus.RanToCompletion)
                            {
                                m_serviceJson = r.Result;
                                FeatureServiceLayerInfo serviceInfo;
                                try
                                {
                                    // A null parse result and a parse exception both surface as
                                    // ArgumentException; for a parse exception the original is
                                    // kept as inner.
                                    serviceInfo = FeatureServiceLayerInfo.FromByteArray(Encoding.UTF8.GetBytes(m_serviceJson));
                                    if (serviceInfo == null)
                                    {
                                        throw new ArgumentException("Invalid Feature Service Schema");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    throw new ArgumentException("Invalid Feature Service Schema", ex);
                                }
                                m_serviceInfo = serviceInfo;

                                // Capability flags are only switched on here, never back off.
                                if (m_serviceInfo.Capabilities.Contains("Editing"))
                                {
                                    IsReadOnly = false;
                                }
                                if (m_serviceInfo.Capabilities.Contains("Query"))
                                {
                                    SupportsQuery = true;
                                }
                                // Set before CreateFeatureSource because that method throws unless
                                // IsInitialized. If store creation then throws, the task faults
                                // but IsInitialized stays true.
                                m_isInitialized = true;

                                if (createFeatureSource)
                                {
                                    CreateFeatureSource(sr_override);
                                }
                            }
                            else
                            {
                                // Flatten().InnerException rethrows the underlying error rather
                                // than an AggregateException.
                                if (r.Exception != null) { throw r.Exception.Flatten().InnerException; }
                                else if (r.IsCanceled) { throw new OperationCanceledException(); }
                            }
                        }
                        );
            }
            return m_initializeTask;
        }

        //Is Construct From Feature Service
        internal bool IsSourceSet { get { return m_isSourceSet; } }

        /// <summary>
        /// Creates the local store as a new .geodatabase file in the temp folder, named from a
        /// new GUID, using the service JSON. It throws if the store reports no schema.
        /// </summary>
        internal void CreateFeatureSource(SpatialReference sr_override)
        {
            // Requires initialization because the store is built from m_serviceJson.
            if (!IsInitialized)
            {
                throw new InvalidOperationException();
            }

            var tempPath = System.IO.Path.GetTempPath();
            // The "N" format gives 32 hex digits without hyphens, so each call creates a new,
            // distinct file in the temp folder.
            var tempName = Guid.NewGuid().ToString("N") + ".geodatabase";
            var filePath = tempPath + "\\" + tempName;

            CoreFeatureSource source;

            source = new CoreFeatureSource(filePath, m_serviceJson, sr_override == null ? null : sr_override.GetCoreSpatialReference());
            // An empty schema from the core means the JSON was not usable; it throws before
            // SetSource, so no store is attached.
            if (string.IsNullOrWhiteSpace(source.Schema))
            {
                throw new ArgumentException("Invalid Feature Service Schema");
            }
            SetSource(source);
            m_isSourceSet = true;
        }

        internal override FeatureServiceLayerInfo GetServiceInfo()
        {
            // Before a store exists, returns the info parsed during initialization; after that,
            // defers to the base class.
            if (GetSourceInternal() == null)
            {
                return m_serviceInfo;
            }

            return base.GetServiceInfo();
        }

        #endregion Open

        #region Events

        /// <summary>
        /// Occurs when a request for features from the service has completed.
        /// </summary>
        public event EventHandler<UpdateCompletedEventArgs> UpdateCompleted;

        internal void OnUpdateCompleted(Exception exception)
        {
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot cause a null invocation.
            var handler = UpdateCompleted;
            if (handler != null)
            {
                handler(this, new UpdateCompletedEventArgs(exception));
            }
        }

        private void OnDataInvalidated()
        {
            // Clears only the busy marker. Any running request is not cancelled, and it still
            // imports when it completes.
            m_currentTask = null;
        }

        #endregion Events

        #region Properties

        public bool IsInitialized { get { return m_isInitialized; } }
        private bool m_isInitialized;

        public QueryMode Mode { get; set; }

        public string Where
        {
            get
            {
                return m_Where;
            }
            set
            {
                // Invalidates only on a real change, so assigning the same value does not force a
                // new query.
                if (m_Where != value)
                {
                    m_Where = value;
                    OnDataInvalidated();
                }
            }
        }
        private string m_Where;

        public Tasks.Query.OutFields OutFields
        {
            get
            {
                return m_OutFields;
            }
            set
            {
                // Compared by reference, so assigning a different OutFields instance invalidates
                // even when its fields are the same.
                if (m_OutFields != value)
                {
                    m_OutFields = value;
                    OnDataInvalidated();
                }
            }
        }
        private Tasks.Query.OutFields m_OutFields;

        public string ServiceUri
        {
            get
            {
                return (m_serviceUri == null) ? null : m_serviceUri.OriginalString;
            }
            set
            {
                // The URI is fixed once initialized; a string that new Uri rejects throws
                // UriFormatException.
                if (m_isInitialized)
                {
                    throw new InvalidOperationException("Initialized");
                }

                if (value == null)
                {
                    m_serviceUri = null;
                }
                else
                {
                    m_serviceUri = new Uri(value);
                }
            }
        }
        private Uri m_serviceUri;

        public string Token { get; set; }

        public string GeodatabaseVersion { get; set; }

        public bool UseAdvancedSymbology
        {
            get { return m_UseAdvancedSymbology; }
            set
            {
                if (IsInitialized)
                {
                    throw new InvalidOperationException(
                         string.Format(Resources.GetString("FeatureLayer_PropertyChangeAfterInitializeNotAllowed"), "UseAdvancedSymbology"));
                }

                m_UseAdvancedSymbology = value;
            }
        }
        private bool m_UseAdvancedSymbology;

        public double MaxAllowableOffset
        {
            get
            {
                return m_MaxAllowableOffset;
            }
            set
            {
                m_MaxAllowableOffset = value;
            }
        }
        /// <summary>
        /// NaN means unset; GetQuery sends the offset only for read-only tables.
        /// </summary>
        private double m_MaxAllowableOffset = double.NaN;

        
        public LayerSource Source
        {
            get { return m_Source; }
            set
            {
                if (IsInitialized)
                {
                    throw new InvalidOperationException(
                         string.Format(Resources.GetString("FeatureLayer_PropertyChangeAfterInitializeNotAllowed"), "Source"));
                }

                // Raster data sources are rejected because this table reads features.
                if (value is LayerDataSource && (value as LayerDataSource).DataSource is RasterDataSource)
                {
                    throw new NotSupportedException(Resources.GetString("Query_RasterDataSourceNotSupported"));
                }

                m_Source = value;
            }
        }
        private LayerSource m_Source;
        /// <summary>
        /// Set only by a constructor; GetDynamicLayer serializes it as the layer's drawing info.
        /// </summary>
        private Renderer m_Renderer;

        public LayerTimeOptions TimeOption
        {
            get { return m_TimeOption; }
            set
            {
                if (IsInitialized)
                {
                    throw new InvalidOperationException(
                         string.Format(Resources.GetString("FeatureLayer_PropertyChangeAfterInitializeNotAllowed"), "TimeOption"));
                }

                m_TimeOption = value;
            }
        }
        private LayerTimeOptions m_TimeOption;

        /// <summary>
        /// Cached initialization task; once set it is never reset.
        /// </summary>
        private Task m_initializeTask;
        private FeatureServiceLayerInfo m_serviceInfo;
        /// <summary>
        /// Raw service JSON, kept for building the local store after parsing.
        /// </summary>
        private string m_serviceJson;
        
        private bool m_isSourceSet;

        #endregion Properties
    }

    #endregion GeodatabaseFeatureServiceTable
}
