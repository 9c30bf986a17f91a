using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using System.IO;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.Properties;
using System.Linq;
using System.Collections.Specialized;
using ESRI.ArcGIS.Client.Tasks.Utils;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The FeatureLayer control displays vector data from a feature service (REST).  
    /// </summary>
    /// <remarks>
    /// <para>
    /// You can enable editing by making a feature layer instance writable. 
    /// </para>
    /// <para>
    /// For example in XAML:
    /// </para>
    /// <code>
    ///  &lt;esri:FeatureLayer x:Name="featureLayer" Url="http://services.example/ArcGIS/rest/services/Petroleum/KSFields/FeatureServer/0" IsReadOnly="false"/&gt;
    /// </code>
    /// <para>Or in Code:</para>
    /// <code>FeatureLayer featureLayer = new FeatureLayer(){ID = "FeatureLayer", IsReadOnly = true, Url = "http://services.example/ArcGIS/rest/services/Petroleum/KSFields/FeatureServer/0"};
    /// featureLayer.Initialized += (s, e) =>
    /// {
    ///		double v = featureLayer.Version;
    ///		featureLayer.UpdateCompleted += (es, ed) =>
    ///		{
    ///		};
    ///		//Add Feature		
    ///		Graphic featureToAdd = new Graphic();
    ///		featureToAdd.Geometry = new MapPoint(-108.21,37.57, new SpatialReference(4326));
    ///		featureToAdd.Attributes.Add("STATUS", "KAN");
    ///		featureToAdd.Attributes.Add("QUADRANGLE", "9A");
    ///		featureLayer.Graphics.Add(featureToAdd);
    ///
    ///		//Update Feature : attributes only
    ///		Graphic featureToUpdate = featureLayer.Graphics[idToUpdate] as Graphic;
    ///		featureToUpdate.Attributes["STATUS"] = "EXP";
    ///
    ///		//Delete Feature 
    ///		Graphic featureToDelete = featureLayer.Graphics[idToDelete] as Graphic;
    ///		featureLayer.Graphics.Remove(featureToDelete);
    /// };
    /// featureLayer.Initialize();</code>
    /// <para>
    /// In addition to using commands that allow you to edit feature layers you can also 
    /// edit them interactively. To do this, simply change the IsReadOnly property in XAML 
    /// such that:
    /// </para>
    /// <code>  &lt;esri:FeatureLayer x:Name="featureLayer" Url="http://services.example/ArcGIS/rest/services/Petroleum/KSFields/FeatureServer/0" IsReadOnly="true"/&gt;</code>
    /// <para>like this: </para>
    /// <code>  &lt;esri:FeatureLayer x:Name="featureLayer" Url="http://services.example/ArcGIS/rest/services/Petroleum/KSFields/FeatureServer/0" IsReadOnly="false"/&gt;</code>
    /// <para>
    /// You can query and edit attachments through methods available in this class. For 
    /// information about editing attachments, see 
    /// <see cref="AddAttachment(Graphic, Stream, string, System.Action&lt;AttachmentResult&gt;, System.Action&lt;Exception&gt;)"/>, 
    /// <see cref="UpdateAttachment(Graphic, int, Stream, string, System.Action&lt;AttachmentResult&gt;, System.Action&lt;Exception&gt;)"/>, 
    /// and <see cref="DeleteAttachment(Graphic, string[], System.Action&lt;AttachmentResult[]&gt;, System.Action&lt;Exception&gt;)"/>.
    /// </para>
    /// <para>
    /// When a feature layer is editable, you can set other properties to control editing behavior:
    /// </para>
    /// <para>
    /// <see cref="ValidateEdits"/> -- Determines wether edited field values are tested for accuracy
    /// before the data are saved.
    /// </para>
    /// <para>
    /// <see cref="AutoSave"/> -- Determines wether edits are saved to the server as soon as they
    /// occur.
    /// </para>
    /// <para>
    /// FeatureLayer has several events associated with editing, too:
    /// </para>
    /// <para>
    /// <see cref="BeginSaveEdits"/> -- Raised when a save operation has been initiated but has not yet
    /// finished.
    /// </para>
    /// <para>
    /// <see cref="EndSaveEdits"/> -- Raised when a save operation has complete.
    /// </para>
    /// <para>
    /// <see cref="SaveEditsFailed"/> -- Raised when a save operation fails.
    /// </para>
    /// </remarks>
    public partial class FeatureLayer : GraphicsLayer, IAttribution
    {
        const string template = @"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"">
			<TextBlock Text=""{Binding LayerInfo.CopyrightText}"" TextWrapping=""Wrap""/></DataTemplate>";
        internal bool IsFeatureCollection { get; private set; }
        internal bool IsTable { get; private set; }
        bool colorHasBeenSet;
        internal ESRI.ArcGIS.Client.Tasks.Query query;
        internal static readonly DependencyProperty TimeExtentProperty = DependencyProperty.RegisterAttached("TimeExtent", typeof(TimeExtent), typeof(FeatureLayer), null);
        bool initializing, _useAdvancedSymbology;
        TaskResponseFormat _preferredQueryResponseFormat = TaskResponseFormat.Json;
        internal IEnumerable<string> Capabilities { get; set; }

        const int MAX_IN_CLAUSE_COUNT = 1000;

        bool initialUpdateCompleted;

        static FeatureLayer()
        {
            CreateAttributionTemplate();
        }

        /// <summary>
        /// FeatureLayer constructor
        /// </summary>
        public FeatureLayer() : this(false) {} 

        private ESRI.ArcGIS.Client.Tasks.OutFields outFields = new ESRI.ArcGIS.Client.Tasks.OutFields();

        /// <summary>
        /// FeatureLayer private constructor
        /// </summary>
        private FeatureLayer(bool fromFeatureCollection)
        {
            IsFeatureCollection = fromFeatureCollection;

            if (!fromFeatureCollection)
            {
                query = new ESRI.ArcGIS.Client.Tasks.Query();
                query.ReturnGeometry = true;
            }


            defaultRenderer = new SimpleRenderer();
            SelectionColor = new SolidColorBrush(System.Windows.Media.Colors.Cyan);
            progressWeight = 1;

            PropertyChanged += new PropertyChangedEventHandler(FeatureLayer_PropertyChanged);
        }

        /// <summary>
        /// Creates a feature collection layer from its JSON definition.
        /// </summary>
        /// <param name="json">JSON definition holding the layer definition and, optionally, a feature set.</param>
        /// <returns>The feature collection layer.</returns>
        public static FeatureLayer FromJson(string json)
        {
            ESRI.ArcGIS.Client.Utils.JavaScriptSerializer serializer = new ESRI.ArcGIS.Client.Utils.JavaScriptSerializer();
            IDictionary<string, object> definition = serializer.DeserializeObject(json) as IDictionary<string, object>;
            return FromDictionary(definition);
        }

        internal static FeatureLayer FromDictionary(IDictionary<string, object> definition)
        {
            FeatureLayer layer = new FeatureLayer(true);

            if (!definition.ContainsKey("layerDefinition") || !(definition["layerDefinition"] is IDictionary<string, object>))
                throw new ArgumentException(Resources.JsonDeserialization_MissingProperty, "layerDefinition");

            IDictionary<string, object> layerDefinition = definition["layerDefinition"] as IDictionary<string, object>;
            layer.LayerInfo = FeatureLayerInfo.FromDictionary(layerDefinition, layer.SelectionColor, layer.IsFeatureCollection);
            SetPropertiesFromLayerInfo(layer, layer.LayerInfo);

            if (definition.ContainsKey("showLegend"))
            {
                bool? showLegend = (bool?)definition["showLegend"];
                if (showLegend.HasValue)
                    layer.ShowLegend = showLegend.Value;
            }

            if (definition.ContainsKey("featureSet"))
            {
                IDictionary<string, object> featureSetDefinition = definition["featureSet"] as IDictionary<string, object>;
                if (featureSetDefinition != null)
                {
                    FeatureSet featureSet = FeatureSet.FromDictionary(featureSetDefinition);
                    if (featureSet != null && featureSet.Features != null)
                    {
                        foreach (Graphic g in featureSet.Features)
                        {
                            layer.addGraphic(g);

                            if (layer.SpatialReference == null && g.Geometry != null && g.Geometry.SpatialReference != null)
                                layer.SpatialReference = g.Geometry.SpatialReference;
                        }
                    }
                }
            }

            return layer;
        }

        void FeatureLayer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Graphics cannot be replaced once initialization has started, because edit handlers
            // and cached state are attached to the existing collection.
            if ((initializing || IsInitialized) && e.PropertyName == "Graphics")
                throw new ArgumentException(string.Format(Resources.FeatureLayer_PropertyChangeAfterInitializeNotAllowed, "Graphics"));

            if (e.PropertyName == "Visible")
                OnDemandUpdate();
        }

        /// <summary>
        /// Setting a graphics source is not supported on a feature layer.
        /// </summary>
        protected override void OnGraphicsSourceChanged(IEnumerable<Graphic> oldValue, IEnumerable<Graphic> newValue)
        {
            throw new InvalidOperationException(Resources.GraphicsLayer_CannotModifyGraphicsSourceWhenGraphicsItemsArePresent);
        }

        /// <summary>
        /// Initializes the layer by retrieving the layer information from the service.
        /// </summary>
        public override void Initialize()
        {
            if (initializing || IsInitialized || DesignerProperties.GetIsInDesignMode(this))
                return;

            if (InitializationFailure != null || IsFeatureCollection)
            {
                base.Initialize();
                return;
            }

            if (Source is LayerDataSource && (Source as LayerDataSource).DataSource is RasterDataSource)
            {
                InitializationFailure = new NotSupportedException(Resources.Query_RasterDataSourceNotSupported);
                base.Initialize();
                return;
            }

            if (Url == null)
            {
                InitializationFailure = new ArgumentNullException("Url", Resources.Generic_UrlNotSet);
                base.Initialize();
                return;
            }

            initializing = true;

            LayerDrawingOptions drawingOptions = new LayerDrawingOptions()
            {
                LayerID = Source is LayerMapSource ? (Source as LayerMapSource).MapLayerID : 0,
                Renderer = this.Renderer,
                Opacity = this.Opacity
            };

            FeatureLayerInfo.Get(Url, Token, ProxyUrl, Source, Where, drawingOptions, TimeOption, Credentials, ClientCertificate,
                UseAdvancedSymbology, SelectionColor, IsFeatureCollection,
                (FeatureLayerInfo layerInfo, Exception error) =>
                {
                    initializing = false;
                    if (error != null)
                    {
                        InitializationFailure = error;
                        base.Initialize();
                        return;
                    }

                    LayerInfo = layerInfo;
                    SetPropertiesFromLayerInfo(this, LayerInfo);
                    IsTable = LayerInfo != null && LayerInfo.IsTable;
                    OnPropertyChanged("Version");
                    hookupEditingEvents();
                    initialize();
                });
        }

        /// <summary>
        /// Gets or sets the preferred response format of the queries, used when the service supports it.
        /// </summary>
        public TaskResponseFormat PreferredQueryResponseFormat
        {
            get { return _preferredQueryResponseFormat; }
            set { _preferredQueryResponseFormat = value; }
        }

        /// <summary>
        /// Gets or sets whether advanced symbology is used. Can only be set before the layer is initialized.
        /// </summary>
        public bool UseAdvancedSymbology
        {
            get { return _useAdvancedSymbology; }
            set
            {
                if (IsInitialized)
                    throw new InvalidOperationException(string.Format(Resources.FeatureLayer_PropertyChangeAfterInitializeNotAllowed, "UseAdvancedSymbology"));

                _useAdvancedSymbology = value;
            }
        }

        private void initialize()
        {
            if (EditUserName == null)
            {
                IdentityManager.Credential credential = IdentityManager.Current.FindCredential(Url);
                if (credential != null && !string.IsNullOrEmpty(credential.UserName))
                    EditUserName = credential.UserName;
            }

            base.Initialize();

            if (Map != null && Map.Layers != null)
            {
                // Without a map extent and spatial reference there is nothing to query yet, so the
                // first update waits for the map's layers to finish initializing.
                if (Map.Extent != null && Map.SpatialReference != null)
                {
                    update();
                    initialUpdateCompleted = true;
                    return;
                }

                Map.Layers.LayersInitialized += Layers_LayersInitialized;
            }
        }

        void Layers_LayersInitialized(object sender, EventArgs args)
        {
            Map.Layers.LayersInitialized -= Layers_LayersInitialized;

            if (!initialUpdateCompleted)
            {
                update();
                initialUpdateCompleted = true;
            }
        }

        /// <summary>
        /// Occurs when an update operation has failed.
        /// </summary>
        public event EventHandler<TaskFailedEventArgs> UpdateFailed;

        /// <summary>
        /// Updates the contents of a feature layer.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">
        /// <para>Thrown if the underlying feature service layer failed to intialize</para>
        /// <para>Thrown if this method is attempted on a feature collection layer</para>
        /// </exception>
        public void Update()
        {
            if (InitializationFailure != null)
                throw new InvalidOperationException(Resources.FeatureLayer_UninitializedUpdate, InitializationFailure);

            if (IsFeatureCollection)
                throw new InvalidOperationException(Resources.FeatureLayer_FeatureCollectionUpdateNotSupported);

            // refresh implies that all cached features are discarded so next update they get pulled from the service again (in on demand)
            lastUpdatedExtent = null;
            suppressedExtent = null;

            clearGraphicsNoDelete();
            update();
        }


        void clearGraphicsNoDelete()
        {
            if (Graphics.Count > 0)
            {
                // nuke any pending edits
                for (int i = Graphics.Count - 1; i >= 0; i--)
                {
                    Graphics[i].SetValue(EditorIgnoreProperty, true);
                }
                Graphics.Clear();
            }

            forDeletion.Clear();
            HasEdits = false;
        }

        QueryTask task;

        private void update()
        {
            if (!IsInitialized || InitializationFailure != null)
                return;

            // unhook query task and cancel
            if (task != null)
            {
                task.ExecuteCompleted -= new EventHandler<QueryEventArgs>(task_QueryComplete);
                task.Failed -= new EventHandler<TaskFailedEventArgs>(task_Fault);

                if (task.IsBusy)
                    task.CancelAsync();
            }

            // no url no query
            if (string.IsNullOrEmpty(Url))
            {
                clearGraphicsNoDelete();
                return;
            }

            query.Source = Source;
            query.GdbVersion = GdbVersion;
            query.TimeOption = TimeOption;

            if (Map != null && Map.SpatialReference != null)
                query.OutSpatialReference = Map.SpatialReference;

            query.OutFields.Clear();
            if (OutFields != null)
                query.OutFields.AddRange(OutFields);

            //  set object ids- this will effectively be used for drilldown queries from quadkey features or when someone wants to set a featurelayer with specific objectids directly
            if (ObjectIDs != null)
                query.ObjectIDs = ObjectIDs;

            // if no out fields specified via code- use type.id and oid depending on if it's an editable layer or not
            if (!query.OutFields.Contains("*"))
            {
                addTypeIdAndOIdFieldsToQuery();
                addOwnershipFieldsToQuery();

                if (Renderer != null)
                    addRendererFieldsToQuery();
                addTimeFieldToQuery();
            }

            // SelectionOnly layers, and OnDemand layers outside their visible scale range, issue
            // no query; progress is reset to 100 so listeners do not wait.
            if (!IsFeatureCollection && !IsTable && (
                Mode == QueryMode.SelectionOnly ||
                (Mode == QueryMode.OnDemand && Map != null && !IsLayerVisible(Map.Resolution, Map.Scale)))
                )
            {
                OnProgress(100); // reset progress
                return;
            }

            task = new QueryTask(Url)
            {
                DisableClientCaching = DisableClientCaching,
                Token = Token,
                ProxyURL = ProxyUrl,
                ResponseFormat = LayerInfo.SupportsAmfQueryFormat ? PreferredQueryResponseFormat : TaskResponseFormat.Json // set to AMF if possible, otherwise JSON
            };
            task.Credentials = Credentials;
            task.ClientCertificate = ClientCertificate;
            task.ExecuteCompleted += new EventHandler<QueryEventArgs>(task_QueryComplete);
            task.Failed += new EventHandler<TaskFailedEventArgs>(task_Fault);

            string where = Where;

            // set to baseline query if nothing is set (AutoCreate/draw entire layer)
            if (string.IsNullOrEmpty(where) &&
                string.IsNullOrEmpty(Text) &&
                Geometry == null)
            {
                // Snapshot, collection and table layers with no filter query everything with
                // "1=1"; OnDemand relies on the extent geometry instead.
                if (Mode == QueryMode.Snapshot || IsFeatureCollection || IsTable)
                    where = "1=1";
            }

            query.Where = where;

            if (!IsFeatureCollection && !IsTable)
            {
                if (Mode == QueryMode.OnDemand && Map != null)
                {
                    // A deferred extent takes precedence over the current one and is consumed at
                    // the end of this method.
                    query.Geometry = suppressedExtent ?? Map.Extent;
                    task.AutoNormalize = Map != null ? Map.WrapAround : false;

                    excludeCachedFeaturesFromQuery();
                }
                else
                    query.Geometry = this.Geometry;
            }

            if (IsReadOnly)
                query.MaxAllowableOffset = MaxAllowableOffset;

            OnProgress(0); // reset progress
            task.ExecuteAsync(query);


            // The extent is recorded when the request is sent, not when it completes, so
            // OnDemandUpdate skips identical extents while a query is in flight.
            if (Map != null)
                lastUpdatedExtent = suppressedExtent ?? Map.Extent;

            if (suppressedExtent != null)
                suppressedExtent = null;
        }

        /// <summary>
        /// Identifies the ClientCertificate dependency property.
        /// </summary>
        public static readonly DependencyProperty ClientCertificateProperty =
            DependencyProperty.Register("ClientCertificate", typeof(X509Certificate), typeof(FeatureLayer), null);

        /// <summary>
        /// Gets or sets the X<see cref="X509Certificate" /> used to authenticate client requests
        /// against a secure service.
        /// </summary>
        /// <remarks>
        /// If the web server hosting the feature service is configured for certificate-based secure
        /// sockets layer (SSL), you can use the ClientCertificate member to specify an <see cref="X509Certificate" />
        /// to use for authenticating the client request.
        /// </remarks>
        /// <seealso href="http://msdn.microsoft.com/en-us/library/96k1870a.aspx">X<see cref="X509Certificate" /> in the .NET Framework Class Library</seealso>
        /// <example>
        /// <para>The code sample below demonstrates how to use the ClientCertificate member of the FeatureLayer class:</para>
        /// 	<code lang="C#"><![CDATA[using System;
        ///using System.Windows;
        ///using System.Windows.Controls;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		public Sample()
        ///		{
        ///			InitializeComponent();
        ///
        ///			featureLayer.Initialized += (s,e) =>
        ///				{
        ///					featureLayer.ClientCertificate = webClient.ClientCertificate; // Use same ClientCertificate as the WebClient
        ///				};
        ///		}
        ///	}
        ///}]]>
        /// </code>
        /// </example>
        public X509Certificate ClientCertificate
        {
            get { return (X509Certificate)GetValue(ClientCertificateProperty); }
            set
            {
                SetValue(ClientCertificateProperty, value);
            }
        }

        /// <summary>
        /// Identifies the Credentials dependency property.
        /// </summary>
        public static readonly DependencyProperty CredentialsProperty =
            DependencyProperty.Register("Credentials", typeof(ICredentials), typeof(FeatureLayer), null);

        /// <summary>
        /// Represents a collection of authentication credentials for client authentication from a secure service.
        /// </summary>
        /// <example>
        /// The code sample below demonstrates how to use the Credentials member of the FeatureLayer class:
        /// 	<code lang="C#"><![CDATA[using System.Net;
        ///using System.Windows.Controls;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		public Sample()
        ///		{
        ///			InitializeComponent();
        ///		}
        ///
        ///		private void featureLayer_Initialized(object sender, System.EventArgs e)
        ///		{
        ///			featureLayer.Credentials = new NetworkCredential() { UserName = userName.Text, 
        ///				Password = password.Password, Domain = domain.Text };
        ///		}
        ///	}
        ///}]]>
        /// </code>
        /// </example>
        public ICredentials Credentials
        {
            get { return (ICredentials)GetValue(CredentialsProperty); }
            set { SetValue(CredentialsProperty, value); }
        }

        /// <summary>
        /// Gets a collection of fields to be returned by the query operation.
        /// </summary>
        /// <remarks>
        /// To return all fields, use the property's
        /// <see cref="ESRI.ArcGIS.Client.Tasks.OutFields.Add"/> method and pass in the "*" character.
        /// The property's <see cref="ESRI.ArcGIS.Client.Tasks.OutFields.Clear"/> method clears all
        /// out fields.
        /// </remarks>
        /// <example>
        /// <para>The code sample below demonstrates how to use the OutFields property of the FeatureLayer class:</para>
        /// 	<code lang="C#"><![CDATA[using System;
        ///using System.Windows.Controls;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		private void featureLayer_Initialized(object sender, System.EventArgs e)
        ///		{
        ///			foreach (var field in featureLayer.LayerInfo.Fields)
        ///			{ // Pull all the fields/attributes
        ///				featureLayer.OutFields.Add(field.Name);
        ///			}
        ///		}
        ///	}
        ///}]]>
        /// </code>
        /// </example>
        public OutFields OutFields { get { return outFields; } set { outFields = value; } }

        /// <summary>
        /// Specifies the text to search on. This only works with a Map Service.
        /// </summary>
        /// <exception cref="InvalidOperationException">Setting this property on a feature collection layer is not supported</exception>
        /// <example>
        /// <para>The code sample below demonstrates how to use the Text property of the FeatureLayer class:</para>
        /// 	<code lang="C#"><![CDATA[using System.Windows.Controls;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		public Sample()
        ///		{
        ///			InitializeComponent();
        ///
        ///			featureLayer.Text = "kansas";
        ///		}
        ///	}
        ///}]]>
        /// </code>
        /// </example>
        public string Text
        {
            get
            {
                if (query == null)
                    return null;

                return query.Text;
            }
            set
            {
                if (IsFeatureCollection)
                    throw new InvalidOperationException(string.Format(Resources.FeatureLayer_FeatureCollectionPropertyChangeNotAllowed, "Text"));

                query.Text = value;
            }
        }

        string where;
        /// <summary>
        /// Gets or sets an SQL string that specifies a subset of data to be downloaded.
        /// </summary>
        /// <remarks>
        /// To download all the data, enter "1=1" as the Where property value.
        /// </remarks>
        /// <exception cref="InvalidOperationException">Setting this property on a feature collection layer is not supported</exception>
        /// <example>
        /// <para>The code sample below demonstrates how to use the Where property of the FeatureLayer class:</para>
        /// 	<code lang="C#"><![CDATA[using System.Windows.Controls;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		public Sample()
        ///		{
        ///			InitializeComponent();
        ///
        ///			featureLayer.Where = "state_name = 'Colorado'";
        ///		}
        ///	}
        ///}]]>
        /// </code>
        /// <para>The above code with XAML:</para>
        /// <code lang="XAML"><![CDATA[<esri:FeatureLayer Url="http://services.example/ArcGIS/rest/services/Demographics/Census_USA/MapServer/3" 
        ///    Where="STATE_NAME = 'Colorado'" >]]></code>
        /// </example>        
        public string Where
        {
            get { return where; }
            set
            {
                if (IsFeatureCollection)
                    throw new InvalidOperationException(string.Format(Resources.FeatureLayer_FeatureCollectionPropertyChangeNotAllowed, "Where"));

                where = value;
            }
        }

        ESRI.ArcGIS.Client.Geometry.Geometry geometry;
        /// <summary>
        /// Gets or sets the geometry to apply as a filter.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Geometry filters are most commonly used to apply a filter to a service rather than 
        /// downloading and then parsing all returned graphics. It works by submitting a geometry as 
        /// part of the query. Only graphics that intersect the geometry are returned. This allows you 
        /// to filter data by location rather than attribute like you can using the 
        /// <see cref="Where"/> property.
        /// </para>
        /// <para>
        /// By default, when you set MapServiceLayer's Geometry property, graphics that intersect with the 
        /// geometry are returned as-is. For example, if you set a polygon geometry as the Geometry property 
        /// and add the FeatureLayer to the LayerCollection. What you will see in the map is the map service 
        /// graphics that intersect the polygon. If, for instance, the polygon only intersects one portion of 
        /// a graphic, only that portion of the graphic is returned to the map and the remainder of it is not 
        /// displayed. Of course, the actual data is not edited but what you see in the map is incomplete. 
        /// This can be changed by setting the ReturnClipped property.
        /// </para>
        /// <para>
        /// Set MaxAllowableOffset if you are using a non-generalized (and therefore fairly dense) feature in a 
        /// query, such as a polyline that you are using as a crop shape or a complex polygon containing hundreds 
        /// or thousands of points. In such cases, request a quick quality feature query. If set, the maximum 
        /// allowable offset returns a generalized version of the features when this value is not equal to 0. 
        /// This number is in the units of the Spatial Reference of the FeatureLayer. For example, if you are 
        /// cropping linework to show only the area shown in the map, set the Geometry to the Map.Extent and 
        /// MaxAllowableOffset to the value of Map.Resolution. If the spatial references differ, set 
        /// Map.Extent as the Geometry, and calculate an approximate MaxAllowableOffset using the differences along 
        /// the X and Y axes as determined by Map.Extent in relation to FeatureLayer.FullExtent.
        /// </para>
        /// </remarks>
        /// <exception cref="InvalidOperationException">Setting this property on a feature collection layer is not supported</exception>
        /// <example>
        /// <para>The code sample below demonstrates how to use the Geometry property of the FeatureLayer class:</para>
        /// 	<code lang="C#"><![CDATA[using System;
        ///using System.Windows;
        ///using System.Windows.Controls;
        ///using ESRI.ArcGIS.Client.Geometry;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		public Sample()
        ///		{
        ///			InitializeComponent();
        ///
        ///			PointCollection points = new PointCollection() { new Point(-108,36), new Point(-106,36),
        ///				new Point(-106, 41), new Point(-108,41) };
        ///
        ///			ESRI.ArcGIS.Client.Geometry.Polygon polygon = new ESRI.ArcGIS.Client.Geometry.Polygon();
        ///			polygon.Rings.Add(points);
        ///
        ///			featureLayer.Geometry = polygon;
        ///		}
        ///	}
        ///}]]></code>
        /// </example>        
        public ESRI.ArcGIS.Client.Geometry.Geometry Geometry
        {
            get { return geometry; }
            set
            {
                if (IsFeatureCollection)
                    throw new InvalidOperationException(string.Format(Resources.FeatureLayer_FeatureCollectionPropertyChangeNotAllowed, "Geometry"));

                geometry = value;
            }
        }


        /// <summary>
        /// Gets the value indicating if Z-values are to be returned.
        /// </summary>
        /// <exception cref="InvalidOperationException">Setting this property on a feature collection layer is not supported</exception>
        public bool ReturnZ
        {
            get
            {
                if (query == null)
                    return false;

                return query.ReturnZ;
            }
            set
            {
                if (IsFeatureCollection)
                    throw new InvalidOperationException(string.Format(Resources.FeatureLayer_FeatureCollectionPropertyChangeNotAllowed, "Z"));

                query.ReturnZ = value;
            }
        }

        /// <summary>
        /// Gets the value indicating if M-values are to be returned.
        /// </summary>
        /// <exception cref="InvalidOperationException">Setting this property on a feature collection layer is not supported</exception>
        public bool ReturnM
        {
            get
            {
                if (query == null)
                    return false;

                return query.ReturnM;
            }
            set
            {
                if (IsFeatureCollection)
                    throw new InvalidOperationException(string.Format(Resources.FeatureLayer_FeatureCollectionPropertyChangeNotAllowed, "Z"));

                query.ReturnM = value;
            }
        }

        /// <summary>
        /// Causes the layers parent map service resolution and visibility to override the optional FeatureLayer's MinimumScale and 
        /// MaximumScale properties. Default is <c>False</c>.
        /// </summary>
        public bool IgnoreServiceScaleRange { get { return (bool)GetValue(IgnoreServiceScaleRangeProperty); } set { SetValue(IgnoreServiceScaleRangeProperty, value); } }

        /// <summary>
        /// <see cref="IgnoreServiceScaleRange"/> property
        /// </summary>
        public static readonly DependencyProperty IgnoreServiceScaleRangeProperty = DependencyProperty.Register("IgnoreServiceScaleRange", typeof(bool), typeof(FeatureLayer), new PropertyMetadata(false, OnOverrideServiceScaleRangeChanged));

        static void OnOverrideServiceScaleRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FeatureLayer l = d as FeatureLayer;
            bool ignoreMapService = (bool)e.NewValue;
            if (ignoreMapService)
            {
                // Ignoring the service scale range sets both limits to zero, which means no scale
                // restriction; turning it back on restores the values from LayerInfo, which must
                // already be loaded.
                l.MaximumScale = l.MinimumScale = 0;

                //  if the layer is visible, perform a property changed event- map service may or may not be the actual visibility setter
                if (l.Map != null && l.IsLayerVisible(l.Canvas.Resolution, l.Map.Scale))
                    l.OnLayerChanged();
            }
            else
            {
                l.MinimumScale = l.LayerInfo.MinimumScale;
                l.MaximumScale = l.LayerInfo.MaximumScale;
            }
            l.Canvas.VerifyVisibility();
            l.OnDemandUpdate();
            l.OnLegendChanged();
        }

        /// <summary>
        /// Gets or sets the token required to access the layer if it is in a secure service.
        /// </summary>
        /// <example>
        /// The code sample below demonstrates how to use the Token property of the FeatureLayer class:
        /// 	<code lang="C#"><![CDATA[using System.Windows.Controls;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		public Sample()
        ///		{
        ///			InitializeComponent();
        ///
        ///			featureLayer.Token = token.Text; // Token provided by the service administrator(s)
        ///		}
        ///	}
        ///}]]>
        /// </code>
        /// </example>
        public string Token
        {
            get { return (string)GetValue(TokenProperty); }
            set { SetValue(TokenProperty, value); }
        }

        /// <summary>
        /// Identifies the Token dependency property.
        /// </summary>
        public static readonly DependencyProperty TokenProperty =
            DependencyProperty.Register("Token", typeof(string), typeof(FeatureLayer), new PropertyMetadata(null, new PropertyChangedCallback(OnTokenPropertyChanged)));

        private static void OnTokenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as FeatureLayer).OnTokenPropertyChanged(e.NewValue as string);
        }

        private void OnTokenPropertyChanged(string newValue)
        {
            //  if this layer has not completed it's initial initialization when the token is set, reattempt the initialization.
            if (!IsFeatureCollection && initializing)
            {
                IsInitialized = false;
                initializing = false;
                InitializationFailure = null;
                Initialize();
                return;
            }

            // Set the Token property on the editInfo
            if (editInfo != null)
                editInfo.Token = Token;
        }

        /// <summary>
        /// URL to a proxy service for accessing the feature service.
        /// </summary>
        /// <remarks>
        /// If the map service is secured or called from a web browser, a proxy service may be required.
        /// </remarks>
        /// <example>
        /// <para>The code sample below demonstrates how to use the ProxyUrl property of the FeatureLayer class:</para>
        /// 	<code lang="C#"><![CDATA[using System;
        ///using System.Windows;
        ///using System.Windows.Controls;
        ///using System.Windows.Media;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		public Sample()
        ///		{
        ///			InitializeComponent();
        ///
        ///			featureLayer.ProxyUrl = myProxyUrl; // URL to an ASP/.NET (or similar) proxy service
        ///		}
        ///	}
        ///}]]>
        /// </code>
        /// </example>
        public string ProxyUrl { get; set; }

        /// <summary>
        /// Gets or sets the URL to the service that represents this layer.
        /// </summary>
        public string Url
        {
            get { return (string)GetValue(UrlProperty); }
            set { SetValue(UrlProperty, value); }
        }

        /// <summary>
        /// Identifies the Url dependency property.
        /// </summary>
        public static readonly DependencyProperty UrlProperty =
            DependencyProperty.Register("Url", typeof(string), typeof(FeatureLayer),
            new PropertyMetadata(new PropertyChangedCallback((DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                FeatureLayer l = (FeatureLayer)d;
                if (l.IsFeatureCollection)
                    throw new InvalidOperationException(string.Format(Resources.FeatureLayer_PropertyChangeAfterInitializeNotAllowed, "Url"));

                if (l.IsInitialized || l.initializing)
                    throw new ArgumentException(string.Format(Resources.FeatureLayer_PropertyChangeAfterInitializeNotAllowed, "Url"));
            })));


        /// <summary>
        /// Gets the extent of all the geometry passed to the layer in the map spatial reference.
        /// </summary>
        public override Envelope FullExtent
        {
            get
            {
                // With no graphics yet, the service extent is used only when the map has the same
                // spatial reference as the service or none at all; otherwise null prevents zooming
                // to an extent in mismatched coordinates.
                if (Graphics == null || Graphics.Count == 0)
                {
                    if (LayerInfo != null)
                    {
                        // the service extent is only usable when the map uses the same spatial reference as the service
                        if (Map == null || Map.SpatialReference == null ||
                            (LayerInfo.Extent != null && LayerInfo.Extent.SpatialReference != null &&
                            Map.SpatialReference.Equals(LayerInfo.Extent.SpatialReference)))
                            return LayerInfo.Extent;
                        return null; // render as blank
                    }
                }

                return base.FullExtent;
            }
            protected set
            {
                base.FullExtent = value;
            }
        }

        /// <summary>
        /// Gets or sets whether client caching of the query results is disabled.
        /// </summary>
        public bool DisableClientCaching { get; set; }

        /// <summary>
        /// Gets or sets the maximum allowable offset used to generalize the returned geometries of a read-only layer.
        /// </summary>
        public double MaxAllowableOffset { get; set; }

        bool exceededTransferLimit;
        /// <summary>
        /// Gets a value indicating whether the last query returned fewer features than matched because of the service's transfer limit.
        /// </summary>
        public bool ExceededTransferLimit
        {
            get { return exceededTransferLimit; }
            private set
            {
                if (exceededTransferLimit != value)
                {
                    exceededTransferLimit = value;
                    OnPropertyChanged("ExceededTransferLimit");
                }
            }
        }

        /// <summary>
        /// Occurs when the Update method completes.
        /// </summary>
        public event EventHandler UpdateCompleted;

        internal static void OnSelectionColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FeatureLayer l = d as FeatureLayer;
            Brush newValue = (Brush)e.NewValue;

            // replicated with FS Renderers
            (l.defaultRenderer as SimpleRenderer).SelectionColor = newValue;

            // alert graphic collection to refresh visually
            if (UpdateRendererSelectionColor(l.Renderer, newValue) && null != l.SelectedGraphics)
            {
                foreach (Graphic g in l.SelectedGraphics)
                {
                    if (g != null && g._dataContext != null && IsFeatureServiceSymbol(g._dataContext.Symbol))
                    {
                        GraphicElement ge = g.GetElementReference();
                        if (null != ge)
                        {
                            // The state is toggled off and on so selected graphics redraw with the
                            // new selection color.
                            VisualStateManager.GoToState(ge, "Unselected", false);
                            VisualStateManager.GoToState(ge, "Selected", false);
                        }
                    }
                }
            }
        }

        private static bool UpdateRendererSelectionColor(IRenderer renderer, Brush color)
        {
            bool updated = false;
            if (renderer is ESRI.ArcGIS.Client.SimpleRenderer)
            {
                var sRenderer = renderer as ESRI.ArcGIS.Client.SimpleRenderer;
                updated = UpdateFeatureSymbolSelectionColor(sRenderer.Symbol, color);
            }
            else if (renderer is UniqueValueRenderer)
            {
                var uvRenderer = renderer as UniqueValueRenderer;
                updated = UpdateFeatureSymbolSelectionColor(uvRenderer.DefaultSymbol, color);
                foreach (UniqueValueInfo info in uvRenderer.Infos)
                    updated |= UpdateFeatureSymbolSelectionColor(info.Symbol, color);
            }
            else if (renderer is ClassBreaksRenderer)
            {
                var cbRenderer = renderer as ClassBreaksRenderer;
                updated = UpdateFeatureSymbolSelectionColor(cbRenderer.DefaultSymbol, color);
                foreach (ClassBreakInfo info in cbRenderer.Classes)
                    updated |= UpdateFeatureSymbolSelectionColor(info.Symbol, color);
            }
            else if (renderer is UniqueValueMultipleFieldsRenderer)
            {
                var uvRenderer = renderer as UniqueValueMultipleFieldsRenderer;
                updated = UpdateFeatureSymbolSelectionColor(uvRenderer.DefaultSymbol, color);
                foreach (UniqueValueMultipleFieldsInfo info in uvRenderer.Infos)
                    updated |= UpdateFeatureSymbolSelectionColor(info.Symbol, color);
            }
            return updated;
        }

        private static bool UpdateFeatureSymbolSelectionColor(Symbol symbol, Brush color)
        {
            if (!IsFeatureServiceSymbol(symbol))
                return false;

            if (symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol)
                (symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol).SelectionColor = color;
            else if (symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol)
                (symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol).SelectionColor = color;
            else if (symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol)
                (symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol).SelectionColor = color;
            else if (symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol)
                (symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol).SelectionColor = color;
            else if (symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.PictureFillSymbol)
                (symbol as ESRI.ArcGIS.Client.FeatureService.Symbols.PictureFillSymbol).SelectionColor = color;

            return true;
        }

        /// <summary>
        /// Object IDs of features that should be displayed/queried.
        /// </summary>
        /// <example>
        /// <para>Below, a FeatureLayer is defined to display the features with IDs 1 and 2</para>
        /// <para>The code sample below demonstrates how to use the ObjectIDs property of the FeatureLayer class:</para>
        /// 	<code lang="C#"><![CDATA[using System;
        ///using System.Windows;
        ///using System.Windows.Controls;
        ///using System.Windows.Media;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		public Sample()
        ///		{
        ///			InitializeComponent();
        ///
        ///			featureLayer.ObjectIDs = new int[] {1, 2};
        ///		}
        ///	}
        ///}]]>
        /// </code>
        /// <para> The example above as XAML: </para>
        /// <code lang="XAML"><![CDATA[ <esri:FeatureLayer ...>
        ///    <esri:FeatureLayer.ObjectIDs>1,2</esri:FeatureLayer.ObjectIDs>
        ///    </esri:FeatureLayer> ]]></code>
        /// </example>
        [System.ComponentModel.TypeConverter(typeof(ESRI.ArcGIS.Client.StringToInt32ArrayConverter))]
        public int[] ObjectIDs { get; set; }

        /// <summary>
        /// Get the auto-generated layer info of the layer. 
        /// </summary>
        public ESRI.ArcGIS.Client.FeatureService.FeatureLayerInfo LayerInfo
        {
            get
            {
                return featureLayerInfo;
            }
            private set
            {
                featureLayerInfo = value;

                if (value != null && value.TimeInfo != null && value.TimeInfo.TimeExtent != null)
                    SetValue(TimeExtentProperty, value.TimeInfo.TimeExtent);
                else
                    ClearValue(TimeExtentProperty);

                if (editInfo == null && featureLayerInfo != null && !featureLayerInfo.IsReadOnly)
                {
                    // The edit task is created only once, and only when the service is editable
                    // and either lists "Editing" among its capabilities or gives no capability
                    // list.
                    if (Capabilities == null || Capabilities.Any(c => c == "Editing"))
                    {
                        editInfo = new ESRI.ArcGIS.Client.Tasks.EditTask(Url, featureLayerInfo.ObjectIdField, featureLayerInfo.GlobalIdField);
                        editInfo.Credentials = Credentials;
                        editInfo.ClientCertificate = ClientCertificate;
                        editInfo.ProxyURL = ProxyUrl;
                        editInfo.Token = Token;
                        editInfo.EndApplyEdits += editsCompleted;
                        editInfo.Failed += editInfo_Failed;
                        IsReadOnly = false;
                    }
                }
                OnPropertyChanged("LayerInfo");
            }
        }

        private ESRI.ArcGIS.Client.Tasks.EditTask EditTask { get { return editInfo; } }

        /// <summary>
        /// Gets the TimeExtent that represents the start and end times of the data to be returned.
        /// </summary>
        public TimeExtent TimeExtent { get { return (TimeExtent)GetValue(TimeExtentProperty); } }

        /// <summary>
        /// The version of the server associated with this layer.
        /// </summary>
        /// <example>
        /// <para>The code sample below demonstrates how to use the Version property of the FeatureLayer class:</para>
        /// 	<code lang="C#"><![CDATA[using System;
        ///using System.Windows.Controls;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		private void featureLayer_Initialized(object sender, System.EventArgs e)
        ///		{
        ///			double version = featureLayer.Version;
        ///		}
        ///	}
        ///}]]>
        /// </code>
        /// </example>
        public double Version
        {
            get
            {
                if (LayerInfo != null)
                    return LayerInfo.Version;
                return 0;
            }
        }

        // set oid and typeid in query: typeid so that servers that return all data can allow FL to route the data
        // to the appropriate graphiclayers without the server knowing about the concept of virtual graphic layers.  OID so 
        // merge/service based edits can be applied.
        private void addTypeIdAndOIdFieldsToQuery()
        {
            if (LayerInfo != null)
            {
                // The object id is requested for editable, OnDemand and SelectionOnly layers
                // because merging, cache exclusion and edits all key on it.
                if (!LayerInfo.IsReadOnly || Mode == QueryMode.OnDemand || Mode == QueryMode.SelectionOnly)
                {
                    if (!string.IsNullOrEmpty(LayerInfo.ObjectIdField) && !query.OutFields.Contains(LayerInfo.ObjectIdField))
                        query.OutFields.Add(LayerInfo.ObjectIdField);
                }
                if (!LayerInfo.IsReadOnly && !string.IsNullOrEmpty(LayerInfo.TypeIdField) && LayerInfo.FeatureTypes != null && !query.OutFields.Contains(LayerInfo.TypeIdField))
                    query.OutFields.Add(LayerInfo.TypeIdField);
            }

        }

        private void addRendererFieldsToQuery()
        {
            if (Renderer is UniqueValueRenderer)
            {
                var uvRenderer = Renderer as UniqueValueRenderer;
                if (!string.IsNullOrEmpty(uvRenderer.Field) && !query.OutFields.Contains(uvRenderer.Field))
                    query.OutFields.Add(uvRenderer.Field);
            }
            else if (Renderer is UniqueValueMultipleFieldsRenderer)
            {
                var uvRenderer = Renderer as UniqueValueMultipleFieldsRenderer;
                foreach (var f in uvRenderer.Fields)
                {
                    if (!string.IsNullOrEmpty(f) && !query.OutFields.Contains(f))
                        query.OutFields.Add(f);
                }
            }
            else if (Renderer is ClassBreaksRenderer)
            {
                var cbRenderer = Renderer as ClassBreaksRenderer;
                if (!string.IsNullOrEmpty(cbRenderer.Field) && !query.OutFields.Contains(cbRenderer.Field))
                    query.OutFields.Add(cbRenderer.Field);
            }

            ISupportsRotationExpression rsre = Renderer as ISupportsRotationExpression;
            if (rsre != null && rsre.RotationExpression != null)
            {
                // Fields are added only when the rotation expression contains their name in
                // brackets, for example "[ANGLE]" adds the ANGLE field.
                var names = LayerInfo.Fields.Select(f => f.Name).Where(n => !query.OutFields.Contains(n) && rsre.RotationExpression.Contains("[" + n + "]"));
                query.OutFields.AddRange(names);
            }
        }

        private void addTimeFieldToQuery()
        {
            if (LayerInfo != null && LayerInfo.TimeInfo != null)
            {
                var ti = LayerInfo.TimeInfo;
                if (!string.IsNullOrEmpty(ti.StartTimeField) && !query.OutFields.Contains(ti.StartTimeField))
                    query.OutFields.Add(ti.StartTimeField);

                if (!string.IsNullOrEmpty(ti.EndTimeField) && !query.OutFields.Contains(ti.EndTimeField))
                    query.OutFields.Add(ti.EndTimeField);
            }
        }

        private void addOwnershipFieldsToQuery()
        {
            // felt safer to simply always grab the creator field instead of depending upon update/delete, etc.  However, might be possible to stop requesting
            // the creator field in future if the layer is in the strictest form;  update/no update;  delete/no delete.
            if (IsOwnershipBasedAccessControl && !string.IsNullOrEmpty(LayerInfo.EditFieldsInfo.CreatorField) && !query.OutFields.Contains(LayerInfo.EditFieldsInfo.CreatorField))
                query.OutFields.Add(LayerInfo.EditFieldsInfo.CreatorField);
        }

        /// <summary>
        /// get service type from url the dirty way
        /// </summary>
        internal static string getServiceType(string url)
        {
            if (url == null || url.Length < 11)
                return null;

            // Returns the second-to-last path segment. For example,
            // ".../rest/services/Petroleum/KSFields/FeatureServer/0" gives "FeatureServer"; URLs
            // shorter than 11 characters or with four or fewer segments give null.
            string t = url.TrimEnd(new char[] { '/' });
            string[] s = t.Split(new char[] { '/' });

            if (s != null && s.Length > 3)
            {
                return s[s.Length - 2];
            }

            return null;
        }

        private static void SetPropertiesFromLayerInfo(FeatureLayer layer, FeatureLayerInfo layerInfo)
        {
            // The service renderer is used only when no renderer was set on the layer, so one set
            // in XAML takes precedence.
            if (layer.Renderer == null && !layer.colorHasBeenSet && layer.LayerInfo != null && layerInfo.Renderer != null)
                layer.Renderer = layerInfo.Renderer;

            layer.SpatialReference = layerInfo.DefaultSpatialReference;

            if (!layer.IgnoreServiceScaleRange)
            {
                // A scale of zero means the property was not set locally, so only then is the
                // service value adopted.
                if (layer.MinimumScale == 0)
                    layer.MinimumScale = layerInfo.MinimumScale;
                if (layer.MaximumScale == 0)
                    layer.MaximumScale = layerInfo.MaximumScale;
            }
        }

        /// <summary>
        /// Occurs when an asynchronous operation failed on the server.
        /// </summary>
        void task_Fault(object sender, TaskFailedEventArgs args)
        {
            OnProgress(100); // reset progress


            if (UpdateFailed != null)
                Dispatcher.BeginInvoke(UpdateFailed, this, args);
        }

        internal void addGraphic(Graphic g, bool dontAddToCollection = false)
        {
            ESRI.ArcGIS.Client.Utils.JavaScriptObjectDeserializer.CorrectDataTypes(g.Attributes, LayerInfo.Fields);

            // repackage start and end times into the time extent of the graphic.
            if (LayerInfo != null && LayerInfo.TimeInfo != null)
            {
                TimeExtent te = null;
                if (LayerInfo.TimeInfo.StartTimeField != null && g.Attributes.ContainsKey(LayerInfo.TimeInfo.StartTimeField) &&
                    g.Attributes[LayerInfo.TimeInfo.StartTimeField] != null)
                {
                    try
                    {
                        te = new TimeExtent();
                        // A start time alone produces an instant extent; an end time replaces End
                        // only when a start exists, so an end-only feature gets no time extent.
                        te.Start = te.End = (DateTime)g.Attributes[LayerInfo.TimeInfo.StartTimeField];
                    }
                    catch { }
                }

                if (LayerInfo.TimeInfo.EndTimeField != null && g.Attributes.ContainsKey(LayerInfo.TimeInfo.EndTimeField) &&
                    g.Attributes[LayerInfo.TimeInfo.EndTimeField] != null)
                {
                    try
                    {
                        DateTime dt = (DateTime)g.Attributes[LayerInfo.TimeInfo.EndTimeField];
                        if (te != null)
                            te.End = dt;
                    }
                    catch { }
                }

                if (te != null)
                    g.TimeExtent = te;
            }

            if (!dontAddToCollection)
                Graphics.Add(g);
        }

        void task_QueryComplete(object sender, QueryEventArgs args)
        {
            OnProgress(100);

            if (Mode == QueryMode.Snapshot || IsFeatureCollection || IsTable)
            {
                clearGraphicsNoDelete();
            }
            else if (Mode == QueryMode.OnDemand)
            {
                limitCacheToSize();
            }

            if (args.FeatureSet != null)
            {
                IList<Graphic> features;

                if (LayerInfo != null && LayerInfo.ObjectIdField != null && Graphics != null && Graphics.Any())
                    features = args.FeatureSet.Features.Except(Graphics, new ObjectIDComparer(LayerInfo.ObjectIdField)).ToArray();
                else
                    features = args.FeatureSet.Features;

                foreach (Graphic g in features)
                {
                    // clear data context when we know we're rebuilding the client model.
                    if (hookedUpEditingEvents)
                    {
                        // Graphics arriving from a query are flagged so the edit handlers do not
                        // count them as user-added features.
                        g.SetValue(EditorIgnoreProperty, true);
                    }

                    addGraphic(g, true);

                    if (SpatialReference == null && g.Geometry != null && g.Geometry.SpatialReference != null)
                        SpatialReference = g.Geometry.SpatialReference;
                }

                // Features are added in a single range after their time extents are set, so edit
                // handlers and renderers see them fully prepared.
                Graphics.AddRange(features);
            }

            ExceededTransferLimit = args.ExceededTransferLimit;

            if (UpdateCompleted != null)
                Dispatcher.BeginInvoke(UpdateCompleted, this, EventArgs.Empty);
        }

        private FeatureLayerInfo featureLayerInfo;
        private ESRI.ArcGIS.Client.Tasks.EditTask editInfo;

        internal static readonly DependencyProperty IsReadOnlyProperty = System.Windows.DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(FeatureLayer), new PropertyMetadata(true));
        /// <summary>
        /// Gets a value indicating whether the layer data cannot be modified.
        /// </summary>
        public bool IsReadOnly { get { return (bool)GetValue(IsReadOnlyProperty); } internal set { SetValue(IsReadOnlyProperty, value); } }

        /// <summary> 
        /// Identifies the <see cref="ESRI.ArcGIS.Client.FeatureLayer.AutoSave"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AutoSaveProperty =
            DependencyProperty.Register("AutoSave", typeof(bool), typeof(FeatureLayer), new PropertyMetadata(true, OnAutoSavePropertyChanged));

        /// <summary>
        /// Gets or sets a value indicating whether edits will be automatically be saved to the
        /// server.
        /// </summary>
        /// <remarks>
        /// <para>
        /// If this property is true, the edits you make interactively or by modifying properties
        /// in graphics will be saved automatically. For example, if you set AutoSave to true, then add a
        /// feature, the layer will save that change to the server without any further user interaction,
        /// e.g., a call to SaveEdits.
        /// </para>
        /// <para>
        /// If this property is false, edits are stored by the client until you call SaveEdits. in this way,
        /// you can control exactly when their property values are sent to the server.
        /// </para>
        /// </remarks>
        /// <example>
        /// <para>The code sample below demonstrates how to use the AutoSave property of the FeatureLayer class:</para>
        /// 	<code lang="C#"><![CDATA[using System;
        ///using System.Windows.Controls;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		private void featureLayer_Initialized(object sender, System.EventArgs e)
        ///		{
        ///			if (featureLayer.IsReadOnly == false)
        ///			{
        ///				featureLayer.AutoSave = true;
        ///
        ///				MyGraphic.SetValue(FeatureLayer.EditUserNameProperty, "sampleuser");
        ///
        ///				featureLayer.Graphics.Add(MyGraphic);
        ///			}
        ///		}
        ///	}
        ///}]]>
        /// </code>
        /// </example>
        public bool AutoSave
        {
            get { return (bool)GetValue(AutoSaveProperty); }
            set { SetValue(AutoSaveProperty, value); }
        }

        static void OnAutoSavePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FeatureLayer l = d as FeatureLayer;

            l.OnPropertyChanged("AutoSave");
        }

        /// <summary> 
        /// Identifies the <see cref="ESRI.ArcGIS.Client.FeatureLayer.ValidateEdits"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ValidateEditsProperty =
            DependencyProperty.Register("ValidateEdits", typeof(bool), typeof(FeatureLayer), new PropertyMetadata(true));

        /// <summary>
        /// Gets or sets value indicating whether edits to the attributes of the graphics in the
        /// layer are to be validated.
        /// </summary>
        /// <remarks>
        /// If true, any edits to the attributes of graphics in the layer are validated. 
        /// </remarks>
        /// <example>
        /// <para>The code sample below demonstrates how to use the ValidateEdits property of the FeatureLayer class:</para>
        /// 	<code lang="C#"><![CDATA[using System;
        ///using System.Windows.Controls;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		private void featureLayer_Initialized(object sender, System.EventArgs e)
        ///		{
        ///			if (featureLayer.IsReadOnly == false)
        ///			{ // Refuse to validate the data before saving (for troubleshooting layer definition parameters)
        ///				featureLayer.ValidateEdits = false; 
        ///			}
        ///		}
        ///	}
        ///}]]>
        /// </code>
        /// </example>
        public bool ValidateEdits
        {
            get { return (bool)GetValue(ValidateEditsProperty); }
            set { SetValue(ValidateEditsProperty, value); }
        }

        /// <summary>
        /// Forces the layer to save the edits made to the layer.
        /// </summary>
        /// <remarks>
        ///This save edits method will explicitly save modifications to the graphics stored in the
        ///layer's Graphics property. This method should be called when the AutoSave property is
        ///false to persist edits performed by issuing commands other than an editor.
        ///If the attempt to save the edits is successful an event is raised:
        ///<see cref="EndSaveEdits"/>. If the attempt to save the layer's edits fails, an event
        ///is raised: <see cref="SaveEditsFailed"/>.
        /// </remarks>
        /// <exception cref="InvalidOperationException">Thrown if the method is called on a feature collection.</exception>
        public void SaveEdits()
        {
            if (IsFeatureCollection)
                throw new InvalidOperationException(Resources.FeatureLayer_FeatureCollectionSaveNotSupported);

            if (HasEdits)
                save();
        }

        void OnBeginEdits(BeginEditEventArgs args)
        {
            if (BeginSaveEdits != null)
                BeginSaveEdits(this, args);
        }

        void editsCompleted(object sender, EndEditEventArgs e)
        {
            Dispatcher.BeginInvoke((Action)(() =>
                {
                    foreach (Graphic g in Graphics)
                    {
                        // Only graphics that were part of the completed request are finalized;
                        // graphics edited while the request was running are not marked submitted
                        // and remain pending.
                        if ((bool)g.GetValue(IsSubmittedProperty))
                        {
                            // if the submitted was an add feature, move the addition date to the creation field;
                            if ((bool)g.GetValue(IsNewProperty))
                                SetCreationDate(g);

                            // if anything about the attributes or geometry were dirty, the edit date needs to be updated.
                            if (IsDirty(g))
                                SetEditDate(g);

                            g.ClearValue(IsSubmittedProperty);
                            g.ClearValue(IsNewProperty);
                            g.ClearValue(IsDirtyProperty);
                            g.ClearValue(IsDeletedProperty);
                        }
                    }

                    if (EndSaveEdits != null)
                        EndSaveEdits(this, e);

                    // edits may have been made while this save was in progress
                    if (editsPending)
                        save();

                    if (suppressedExtent != null && !editsPending)
                        OnDemandUpdate();
                }));
        }

        /// <summary>
        /// Occurs when an attempt to save edits has failed.
        /// </summary>
        public event EventHandler<TaskFailedEventArgs> SaveEditsFailed;

        void editInfo_Failed(object sender, TaskFailedEventArgs e)
        {
            // A failed save sets HasEdits back to true so the edits can be submitted again.
            HasEdits = true;
            Dispatcher.BeginInvoke((Action)(() =>
            {
                // IsSubmitted is cleared on every graphic after a failure so the next save picks
                // them up again.
                foreach (Graphic g in Graphics)
                {
                    g.ClearValue(IsSubmittedProperty);
                }

                if (SaveEditsFailed != null)
                    SaveEditsFailed(this, e);
            }));
        }

        /// <summary>
        /// Occurs when a save operation has completed on the server.
        /// </summary>
        /// <remarks>
        /// When this event is raised, the layer's edits have been successfully applied on
        /// the server.</remarks>
        /// <seealso cref="FeatureLayer.BeginSaveEdits"/>
        public event EventHandler<EndEditEventArgs> EndSaveEdits;

        /// <summary>
        /// Occurs when a save operation to the server is initiated.
        /// </summary>
        public event EventHandler<BeginEditEventArgs> BeginSaveEdits;

        /// <summary>
        /// Query the attachment information of a feature.
        /// </summary>
        /// <param name="g">Graphic containing the corresponding feature ID- the object must be the same OID value, but may contain other user data.</param>
        /// <param name="callback">A done callback of a collection of attachment info objects.'</param>
        /// <param name="errorCallback">Callback invoked on error.</param>
        public void QueryAttachmentInfos(Graphic g, Action<IEnumerable<AttachmentInfo>> callback, Action<Exception> errorCallback)
        {
            if (!g.Attributes.ContainsKey(LayerInfo.ObjectIdField))
            {
                throw new ArgumentOutOfRangeException("Graphic.Attributes[ObjectID]", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }
            string featureID = g.Attributes[LayerInfo.ObjectIdField].ToString();
            QueryAttachmentInfos(featureID, callback, errorCallback);
        }

        /// <summary>
        /// Query the attachment information of a feature, in relation to a feature ID.
        /// </summary>
        /// <param name="featureID">ObjectId of the feature.</param>
        /// <param name="callback">A done callback of a collection of attachment info objects.'</param>
        /// <param name="errorCallback">Callback invoked on error.</param>
        public void QueryAttachmentInfos(string featureID, Action<IEnumerable<AttachmentInfo>> callback, Action<Exception> errorCallback)
        {
            if (!IsInitialized || LayerInfo == null)
                throw new InvalidOperationException(Resources.Layer_NotInitialized);

            if (!LayerInfo.HasAttachments)
                throw new NotSupportedException(Resources.FeatureLayer_AttachmentsNotSupported);

            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("f", "json");
            // A tick-based parameter makes each request URL unique so cached responses are not
            // returned.
            parameters.Add("t", DateTime.Now.Ticks.ToString());
            if (!string.IsNullOrEmpty(Token))
                parameters.Add("token", Token);

            if (!string.IsNullOrEmpty(GdbVersion))
                parameters.Add("gdbVersion", GdbVersion);

            string url = Url + "/" + featureID + "/attachments";
            WebRequest wr = new WebRequest()
            {
                Url = url,
                ProxyUrl = ProxyUrl,
                Parameters = parameters
            };
            wr.Completed += (object s, WebRequest.RequestEventArgs e) =>
            {
                if (e.Error != null)
                {
                    if (errorCallback != null)
                        errorCallback(e.Error);
                    return;
                }

                if (callback != null)
                {
                    string data = e.Result;

                    ESRI.ArcGIS.Client.Tasks.ServiceException se = ESRI.ArcGIS.Client.Tasks.ServiceException.CreateFromJSON(data);
                    if (se != null)
                    {
                        if (errorCallback != null)
                            errorCallback(se);
                    }
                    else
                    {
                        DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(AttachmentInfos));
                        MemoryStream ms = new System.IO.MemoryStream(UnicodeEncoding.Unicode.GetBytes(data));
                        AttachmentInfos infos = serializer.ReadObject(ms) as AttachmentInfos;
                        string token = Token;
                        if (string.IsNullOrEmpty(token))
                        {
                            IdentityManager im = IdentityManager.Current;
                            IdentityManager.Credential cred = im.FindCredential(Url);
                            if (cred != null)
                                token = cred.Token;
                        }
                        foreach (AttachmentInfo info in infos.Infos)
                        {
                            info.SetUri(Url, featureID, this.ProxyUrl, token);
                            info.SetOwner(this, featureID, infos);
                        }
                        callback(infos.Infos);
                    }
                }
            };
            wr.BeginRequest(Credentials, ClientCertificate);
        }

        /// <summary>
        /// Add an attachment to an existing feature.  This is query-like in that it does not call Edit.Update after the attachment
        /// is completed.
        /// </summary>
        /// <param name="g">Existing Graphic that contains an Attribute who's key corresponds to the FeatureLayer Object IDs field name, and
        /// the value of the attribute' OBID.</param>
        /// <param name="file">File contents to place as an atachment.</param>
        /// <param name="filename">Filename</param>
        /// <param name="callback">Callback invoked when the request is completed.</param>
        /// <param name="errorCallback">Callback invoked on error.</param>
        public void AddAttachment(Graphic g, Stream file, string filename, Action<AttachmentResult> callback, Action<Exception> errorCallback)
        {
            if (!IsAddAttachmentAllowed(g))
                throw new ESRI.ArcGIS.Client.FeatureService.ValidationException(Resources.Validation_NotAllowedToAddFeatureAttachment);

            AddAttachment(g, file, filename, null, callback, errorCallback);
        }

        /// <summary>
        /// Add an attachment to an existing record.  This is query-like in that it does not call Edit.Update after the attachment
        /// is completed.
        /// </summary>
        /// <param name="g">Existing Graphic that contains an Attribute who's key corresponds to the FeatureLayer Object IDs field name, and
        /// the value of the attribute' OBID.</param>
        /// <param name="file">File contents to place as an atachment.</param>
        /// <param name="filename">Filename</param>
        /// <param name="contentType">Content type of the file or null.</param>
        /// <param name="callback">Callback invoked when the request is completed.</param>
        /// <param name="errorCallback">Callback invoked on error.</param>
        public void AddAttachment(Graphic g, Stream file, string filename, string contentType, Action<AttachmentResult> callback, Action<Exception> errorCallback)
        {
            if (!IsAddAttachmentAllowed(g))
                throw new ESRI.ArcGIS.Client.FeatureService.ValidationException(Resources.Validation_NotAllowedToAddFeatureAttachment);

            if (!g.Attributes.ContainsKey(LayerInfo.ObjectIdField))
            {
                throw new ArgumentOutOfRangeException("Graphic.Attributes[ObjectID]", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }
            string featureID = g.Attributes[LayerInfo.ObjectIdField].ToString();

            AddAttachment(featureID, file, filename, contentType, callback, errorCallback);
        }

        /// <summary>
        /// Add an attachment to an existing feature.  This is query-like in that it does not call Edit.Update after the attachment
        /// is completed.
        /// </summary>
        /// <param name="featureID">Existing featureObject id.</param>
        /// <param name="file">File contents to place as an atachment.</param>
        /// <param name="filename">Filename</param>
        /// <param name="callback">Callback invoked when the request is completed.</param>
        /// <param name="errorCallback">Callback invoked on error.</param>
        public void AddAttachment(string featureID, Stream file, string filename, Action<AttachmentResult> callback, Action<Exception> errorCallback)
        {
            AddAttachment(featureID, file, filename, null, callback, errorCallback);
        }

        /// <summary>
        /// Add an attachment to an existing feature.  This is query-like in that it does not call Edit.Update after the attachment
        /// is completed.
        /// </summary>
        /// <param name="featureID">Existing featureObject id.</param>
        /// <param name="file">File contents to place as an atachment.</param>
        /// <param name="filename">Filename</param>
        /// <param name="contentType">Content type of file or null.</param>
        /// <param name="callback">Callback invoked when the request is completed.</param>
        /// <param name="errorCallback">Callback invoked on error.</param>
        public void AddAttachment(string featureID, Stream file, string filename, string contentType, Action<AttachmentResult> callback, Action<Exception> errorCallback)
        {
            if (string.IsNullOrEmpty(featureID))
            {
                throw new ArgumentNullException("featureID");
            }
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }
            string url;
            try
            {
                if (!IsInitialized || LayerInfo == null)
                    throw new InvalidOperationException(Resources.Layer_NotInitialized);

                if (!LayerInfo.HasAttachments)
                    throw new NotSupportedException(Resources.FeatureLayer_AttachmentsNotSupported);

                if ((!LayerInfo.IsUpdateAllowed && !LayerInfo.IsAddAllowed) || IsFeatureCollection)
                    throw new NotSupportedException(Resources.FeatureLayer_AddAttachmentsNotSupported);

                // Validation failures inside this try block are reported through errorCallback on
                // the dispatcher instead of being thrown; argument null checks above still throw.
                if (!file.CanRead)
                    throw new InvalidOperationException(Resources.FeatureLayer_AttachmentReadAccessFailed);

                url = Url + "/" + featureID + "/addAttachment";

            }
            catch (Exception e)
            {
                if (errorCallback != null && Dispatcher != null)
                {
                    Dispatcher.BeginInvoke(errorCallback, e);
                }
                return;
            }
            Dictionary<string, string> parameters = new Dictionary<string, string>() { { "f", "json" } };
            if (!string.IsNullOrEmpty(Token))
                parameters.Add("token", Token);

            if (!string.IsNullOrEmpty(GdbVersion))
                parameters.Add("gdbVersion", GdbVersion);

            ESRI.ArcGIS.Client.ArcGISWebClient w = new ESRI.ArcGIS.Client.ArcGISWebClient() { ProxyUrl = ProxyUrl };
            w.Credentials = Credentials;
            w.ClientCertificate = ClientCertificate;

            w.PostMultipartCompleted += (object sender, ESRI.ArcGIS.Client.ArcGISWebClient.PostMultipartCompletedEventArgs res) =>
            {
                Exception ex = res.Error;
                if (ex == null)
                {
                    string json = null;
                    if (res.Result != null)
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(res.Result))
                        {
                            json = sr.ReadToEnd();
                        }

                    ex = ESRI.ArcGIS.Client.Tasks.ServiceException.CreateFromJSON(json);

                    if (ex != null)
                    {
                        if (errorCallback != null && Dispatcher != null)
                        {
                            Dispatcher.BeginInvoke(errorCallback, new Exception(ex.Message, ex.InnerException));
                        }
                        return;
                    }

                    if (callback != null)
                    {
                        DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(AddAttachmentResults));
                        MemoryStream ms = new System.IO.MemoryStream(UnicodeEncoding.Unicode.GetBytes(json));
                        AddAttachmentResults r = serializer.ReadObject(ms) as AddAttachmentResults;
                        AttachmentResult r2 = r.Result;
                        if (Dispatcher != null)
                        {
                            Dispatcher.BeginInvoke(callback, r2);
                        }
                    }
                }
                else if (errorCallback != null && Dispatcher != null)
                {
                    Dispatcher.BeginInvoke(errorCallback, ex);
                }
            };
            ESRI.ArcGIS.Client.ArcGISWebClient.StreamContent f = new ESRI.ArcGIS.Client.ArcGISWebClient.StreamContent()
            {
                ContentType = string.IsNullOrEmpty(contentType) ? ESRI.ArcGIS.Client.WebRequest.GetContentType(filename) : contentType,
                Filename = filename,
                Name = "attachment",
                Stream = file
            };

            w.PostMultipartAsync(new Uri(url), parameters, new ESRI.ArcGIS.Client.ArcGISWebClient.StreamContent[] { f }, null);
        }

        /// <summary>
        /// Update an  existing attachment from a graphic
        /// </summary>
        /// <param name="g">Graphic containing the attribute that OBJECT ID is" attached to.  Should manufacture attachment in other code.</param>
        /// <param name="attachmentID">AttachmentID of the attachment</param>
        /// <param name="file">Stream of the file contents to write to the attachment.</param>
        /// <param name="filename">Filename of the attachment. e.g., "salesreceipt.jpg"</param>
        /// <param name="callback">Action to invoke when calling back.</param>
        /// <param name="errorCallback">Action to invoke on error condition.</param>
        public void UpdateAttachment(Graphic g, int attachmentID, Stream file, string filename, Action<AttachmentResult> callback, Action<Exception> errorCallback)
        {
            // Updating an attachment uses the delete-attachment permission check, which requires
            // IsUpdateAllowed on the layer.
            if (!IsDeleteAttachmentAllowed(g))
                throw new ESRI.ArcGIS.Client.FeatureService.ValidationException(Resources.Validation_NotAllowedToUpdateFeatureAttachment);

            UpdateAttachment(g, attachmentID, file, filename, null, callback, errorCallback);
        }

        /// <summary>
        /// Update an  existing attachment from a graphic
        /// </summary>
        /// <param name="g">Graphic containing the attribute that OBJECT ID is" attached to.  Should manufacture attachment in other code.</param>
        /// <param name="attachmentID">AttachmentID of the attachment</param>
        /// <param name="file">Stream of the file contents to write to the attachment.</param>
        /// <param name="filename">Filename of the attachment. e.g., "salesreceipt.jpg"</param>
        /// <param name="contentType">Content type of the file or null.</param>
        /// <param name="callback">Action to invoke when calling back.</param>
        /// <param name="errorCallback">Action to invoke on error condition.</param>
        public void UpdateAttachment(Graphic g, int attachmentID, Stream file, string filename, string contentType, Action<AttachmentResult> callback, Action<Exception> errorCallback)
        {
            if (!IsDeleteAttachmentAllowed(g))
                throw new ESRI.ArcGIS.Client.FeatureService.ValidationException(Resources.Validation_NotAllowedToUpdateFeatureAttachment);

            if (!g.Attributes.ContainsKey(LayerInfo.ObjectIdField))
            {
                throw new ArgumentOutOfRangeException("Graphic.Attributes[ObjectID]", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }

            // The object id is converted to an integer using the invariant culture, so a
            // non-numeric id throws here before any request is made.
            int featureID = Convert.ToInt32(g.Attributes[LayerInfo.ObjectIdField], System.Globalization.CultureInfo.InvariantCulture);

            UpdateAttachment(featureID, attachmentID, file, filename, contentType, callback, errorCallback);
        }

        /// <summary>
        /// Update an existing attachment
        /// </summary>
        /// <param name="featureID">The Object ID of an existing featureto which the attachment is attached</param>
        /// <param name="attachmentID">AttachmentID of the attachment</param>
        /// <param name="file">Stream of the file contents to write to the attachment.</param>
        /// <param name="filename">Filename of the attachment. e.g., "salesreceipt.jpg"</param>
        /// <param name="callback">Action to invoke when calling back.</param>
        /// <param name="errorCallback">Action to invoke on error condition.</param>
        public void UpdateAttachment(int featureID, int attachmentID, Stream file, string filename, Action<AttachmentResult> callback, Action<Exception> errorCallback)
        {
            UpdateAttachment(featureID, attachmentID, file, filename, null, callback, errorCallback);
        }

        /// <summary>
        /// Update an  existing attachment from a graphic
        /// </summary>
        /// <param name="featureID">The Object ID of an existing featureto which the attachment is attached</param>
        /// <param name="attachmentID">AttachmentID of the attachment</param>
        /// <param name="file">Stream of the file contents to write to the attachment.</param>
        /// <param name="filename">Filename of the attachment. e.g., "salesreceipt.jpg"</param>
        /// <param name="contentType">Content type of the file or null.</param>
        /// <param name="callback">Action to invoke when calling back.</param>
        /// <param name="errorCallback">Action to invoke on error condition.</param>
        public void UpdateAttachment(int featureID, int attachmentID, Stream file, string filename, string contentType, Action<AttachmentResult> callback, Action<Exception> errorCallback)
        {

            if (file == null)
            {
                throw new ArgumentNullException("file");
            }
            string url;
            try
            {
                if (!IsInitialized || LayerInfo == null)
                    throw new InvalidOperationException(Resources.Layer_NotInitialized);

                if (!LayerInfo.HasAttachments)
                    throw new NotSupportedException(Resources.FeatureLayer_AttachmentsNotSupported);

                if ((!LayerInfo.IsUpdateAllowed && !LayerInfo.IsAddAllowed) || IsFeatureCollection)
                    throw new NotSupportedException(Resources.FeatureLayer_AddAttachmentsNotSupported);

                if (!file.CanRead)
                    throw new InvalidOperationException(Resources.FeatureLayer_AttachmentReadAccessFailed);

                url = Url + "/" + featureID + "/updateAttachment";

            }
            catch (Exception e)
            {
                if (errorCallback != null && Dispatcher != null)
                {
                    Dispatcher.BeginInvoke(errorCallback, e);
                }
                return;
            }
            Dictionary<string, string> parameters = new Dictionary<string, string>() { { "f", "json" } };
            if (!string.IsNullOrEmpty(Token))
                parameters.Add("token", Token);

            if (!string.IsNullOrEmpty(GdbVersion))
                parameters.Add("gdbVersion", GdbVersion);

            parameters["attachmentID"] = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", attachmentID);

            ESRI.ArcGIS.Client.ArcGISWebClient w = new ESRI.ArcGIS.Client.ArcGISWebClient() { ProxyUrl = ProxyUrl };
            w.Credentials = Credentials;
            w.ClientCertificate = ClientCertificate;

            w.PostMultipartCompleted += (object sender, ESRI.ArcGIS.Client.ArcGISWebClient.PostMultipartCompletedEventArgs res) =>
            {
                Exception ex = res.Error;
                if (ex == null)
                {
                    string json = null;
                    if (res.Result != null)
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(res.Result))
                        {
                            json = sr.ReadToEnd();
                        }

                    ex = ESRI.ArcGIS.Client.Tasks.ServiceException.CreateFromJSON(json);

                    if (ex != null)
                    {
                        if (errorCallback != null && Dispatcher != null)
                        {
                            Dispatcher.BeginInvoke(errorCallback, new Exception(ex.Message, ex.InnerException));
                        }
                        return;
                    }

                    if (callback != null)
                    {
                        DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(UpdateAttachmentResults));
                        MemoryStream ms = new System.IO.MemoryStream(UnicodeEncoding.Unicode.GetBytes(json));
                        UpdateAttachmentResults r = serializer.ReadObject(ms) as UpdateAttachmentResults;
                        AttachmentResult r2 = r.Result;
                        if (Dispatcher != null)
                        {
                            Dispatcher.BeginInvoke(callback, r2);
                        }
                    }
                }
                else if (errorCallback != null && Dispatcher != null)
                {
                    Dispatcher.BeginInvoke(errorCallback, ex);
                }
            };
            ESRI.ArcGIS.Client.ArcGISWebClient.StreamContent f = new ESRI.ArcGIS.Client.ArcGISWebClient.StreamContent()
            {
                ContentType = string.IsNullOrEmpty(contentType) ? ESRI.ArcGIS.Client.WebRequest.GetContentType(filename) : contentType,
                Filename = filename,
                Name = "attachment",
                Stream = file
            };

            w.PostMultipartAsync(new Uri(url), parameters, new ESRI.ArcGIS.Client.ArcGISWebClient.StreamContent[] { f }, null);
        }

        /// <summary>
        /// Deletes an attachment from a FeatureLayer
        /// </summary>
        /// <param name="g">Graphic containing the attribute that OBJECT ID is" attached to.  Should manufacture attachment in other code.</param>
        /// <param name="attachmentIds">Array of attachmentId to delete, as strings e.g., {"1", "300}</param>
        /// <param name="callback">Callback delegate to invoke on the callback.  The callback will contain an array of AttachmentResult objects, whoes offset will
        /// correspond to the request index positions of attachmentIds.</param>
        /// <param name="errorCallback">Callback on error condition.  This callback will contain the exception that was raised in the error condition.</param>
        public void DeleteAttachment(Graphic g, string[] attachmentIds, Action<AttachmentResult[]> callback, Action<Exception> errorCallback)
        {
            if (!IsDeleteAttachmentAllowed(g))
                throw new ESRI.ArcGIS.Client.FeatureService.ValidationException(Resources.Validation_NotAllowedToDeleteFeatureAttachment);

            if (!g.Attributes.ContainsKey(LayerInfo.ObjectIdField))
            {
                throw new ArgumentOutOfRangeException("Graphic.Attributes[ObjectID]", Resources.Generic_RequiredParameterIsNullOrEmpty);
            }

            string featureID = g.Attributes[LayerInfo.ObjectIdField].ToString();

            DeleteAttachment(featureID, attachmentIds, callback, errorCallback);
        }

        /// <summary>
        /// Deletes an attachment from a FeatureLayer
        /// </summary>
        /// <param name="featureID">The feature id.</param>
        /// <param name="attachmentIds">Array of attachmentId to delete, as strings e.g., {"1", "300}</param>
        /// <param name="callback">Callback delegate to invoke on the callback.  The callback will contain an array of AttachmentResult objects, whoes offset will
        /// correspond to the request index positions of attachmentIds.</param>
        /// <param name="errorCallback">Callback on error condition.  This callback will contain the exception that was raised in the error condition.</param>
        public void DeleteAttachment(string featureID, string[] attachmentIds, Action<AttachmentResult[]> callback, Action<Exception> errorCallback)
        {
            if (!IsInitialized || LayerInfo == null)
                throw new InvalidOperationException(Resources.Layer_NotInitialized);

            if (!LayerInfo.HasAttachments)
                throw new NotSupportedException(Resources.FeatureLayer_AttachmentsNotSupported);

            if (!LayerInfo.IsUpdateAllowed || IsFeatureCollection)
                throw new NotSupportedException(Resources.FeatureLayer_DeleteAttachmentsNotSupported);

            string url = Url + "/" + featureID + "/deleteAttachments";
            if (!string.IsNullOrEmpty(Token))
                url = WebRequest.CreateUrl(url, "token=" + Token);

            WebRequest webRequest = new WebRequest()
            {
                ForcePost = true,
                Url = url,
                ProxyUrl = ProxyUrl
            };

            webRequest.Parameters = new Dictionary<string, string>();
            webRequest.Parameters.Add("f", "json");
            webRequest.Parameters.Add("attachmentIds", string.Join(",", attachmentIds));
            if (!string.IsNullOrEmpty(GdbVersion))
                webRequest.Parameters.Add("gdbVersion", ESRI.ArcGIS.Client.Tasks.Utils.JSON.JsonWriter.EncodeString(GdbVersion));

            webRequest.Completed += (object s, WebRequest.RequestEventArgs e) =>
                {
                    if (e.Error != null)
                    {
                        if (errorCallback != null)
                            errorCallback(e.Error);
                        return;
                    }

                    if (callback != null)
                    {
                        DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(DeleteAttachmentResults));
                        MemoryStream ms = new System.IO.MemoryStream(UnicodeEncoding.Unicode.GetBytes(e.Result));
                        DeleteAttachmentResults result = serializer.ReadObject(ms) as DeleteAttachmentResults;
                        ms.Dispose();
                        if (Dispatcher != null)
                        {
                            Dispatcher.BeginInvoke(new Action(() =>
                            {
                                callback(result.Results);
                            }));
                        }
                    }
                };
            webRequest.BeginRequest(Credentials, ClientCertificate);
        }

        /// <summary>
        /// Queries the layer asynchronously for the legend items currently in use based on the 
        /// layer's renderer and the minimum and maximum scale at which the legend should be 
        /// displayed. The output of the query is returned via an event. An event is raised when 
        /// the query to obtain legend items is complete and another when the query fails.
        /// </summary>
        /// <param name="callback">The action to take on callback.</param>
        /// <param name="errorCallback">The action to take on error callback.</param>
        public override void QueryLegendInfos(Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            base.QueryLegendInfos(new Action<LayerLegendInfo>((LayerLegendInfo layerLegendInfo) =>
            {
                CompleteLegendInfos(layerLegendInfo, callback, errorCallback);
            }), errorCallback);
        }

        void CompleteLegendInfos(LayerLegendInfo layerLegendInfo, Action<LayerLegendInfo> callback, Action<Exception> errorCallback)
        {
            if (layerLegendInfo == null)
                return;

            if (LayerInfo != null)
            {
                layerLegendInfo.LayerDescription = LayerInfo.Description;
                layerLegendInfo.MinimumScale = MinimumScale;
                layerLegendInfo.MaximumScale = MaximumScale;
            }

            layerLegendInfo.LayerType = "Feature Layer";

            if (Renderer == null)
            {
                ESRI.ArcGIS.Client.SimpleRenderer r = new ESRI.ArcGIS.Client.SimpleRenderer();
                if (LayerInfo != null &&
                    (LayerInfo.GeometryType == GeometryType.Point || LayerInfo.GeometryType == GeometryType.MultiPoint))
                    r.Symbol = defaultRenderer.GetSymbol(new Graphic { Geometry = new MapPoint() });
                else if (LayerInfo != null && LayerInfo.GeometryType == GeometryType.Polyline)
                    r.Symbol = defaultRenderer.GetSymbol(new Graphic { Geometry = new Polyline() });

                else
                    r.Symbol = defaultRenderer.GetSymbol(new Graphic { Geometry = new Polygon() });

                ((ILegendSupport)r).QueryLegendInfos((LayerLegendInfo defaultLayerLegendInfo) =>
                {
                    if (HasLegendChanged)
                    {
                        QueryLegendInfos(callback, errorCallback);
                        // If the legend changed while the default symbol legend was being built,
                        // the whole query restarts so the result is not stale.
                        return; // RECURSIVE RETURN
                    }

                    List<LegendItemInfo> items = new List<LegendItemInfo>(defaultLayerLegendInfo.LegendItemInfos);

                    if (layerLegendInfo.LegendItemInfos != null)
                        items.AddRange(layerLegendInfo.LegendItemInfos);

                    layerLegendInfo.LegendItemInfos = items;

                    if (callback != null)
                        callback(layerLegendInfo);
                },
                (Exception e) =>
                {
                    if (callback != null)
                        callback(layerLegendInfo);
                });
            }
            else
            {
                if (callback != null)
                    callback(layerLegendInfo);
            }
        }

        /// <summary>
        /// Fallback renderer drawing points, lines and polygons with one shared red brush, so
        /// changing Color recolors all three symbols together.
        /// </summary>
        internal class SimpleRenderer : IRenderer
        {

            public SimpleRenderer()
            {
                colorBrush = new SolidColorBrush(System.Windows.Media.Colors.Red);
                fill = new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol()
                {
                    Fill = colorBrush
                };
                line = new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol()
                {
                    Color = colorBrush
                };
                marker = new ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol()
                {
                    Size = 10,
                    Color = colorBrush
                };
            }
            ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol fill;
            ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol line;
            ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol marker;
            SolidColorBrush colorBrush;
            Brush selectionColor;
            public Symbol GetSymbol(Graphic graphic)
            {
                if (graphic == null)
                    return null;

                if (graphic.Geometry is MapPoint || graphic.Geometry is MultiPoint)
                    return marker;
                else if (graphic.Geometry is Polyline)
                    return line;
                else if (graphic.Geometry is Polygon || graphic.Geometry is Envelope)
                    return fill;

                return null;
            }

            public Brush SelectionColor
            {
                set
                {
                    selectionColor = value;
                    marker.SelectionColor = value;
                    line.SelectionColor = value;
                    fill.SelectionColor = value;
                }
            }

            public Color Color
            {
                get { return colorBrush.Color; }
                set { colorBrush.Color = value; }
            }
        }

        private class ObjectIDComparer : IEqualityComparer<Graphic>
        {
            string IdColumn;

            public ObjectIDComparer(string IdColumn)
            {
                this.IdColumn = IdColumn;
            }

            #region IEqualityComparer<Graphic> Members

            public bool Equals(Graphic x, Graphic y)
            {
                if (object.ReferenceEquals(x, y))
                    return true;
                // ReSharper disable ConditionIsAlwaysTrueOrFalse
                if (object.ReferenceEquals(x, null) || object.ReferenceEquals(y, null))
                    return false;
                // ReSharper restore ConditionIsAlwaysTrueOrFalse

                if (!x.Attributes.ContainsKey(IdColumn) || !y.Attributes.ContainsKey(IdColumn))
                    return false;

                var xValue = x.Attributes[IdColumn];
                var yValue = y.Attributes[IdColumn];
                if (object.ReferenceEquals(xValue, null) || object.ReferenceEquals(yValue, null))
                    return false;

                // Object IDs are compared by hash code only, so two different id values with equal
                // hashes count as the same feature; for integer ids the hash is the value itself.
                return xValue.GetHashCode() == yValue.GetHashCode();
            }

            public int GetHashCode(Graphic obj)
            {
                if (!obj.Attributes.ContainsKey(IdColumn) || obj.Attributes[IdColumn] == null)
                    return obj.GetHashCode();
                return obj.Attributes[IdColumn].GetHashCode();
            }

            #endregion
        }

        /// <summary>
        /// Control's template for displaying copyright/attribution text
        /// </summary>
        public DataTemplate AttributionTemplate
        {
            get { return _attributionTemplate; }
        }
        private static DataTemplate _attributionTemplate;

        static void CreateAttributionTemplate()
        {
            // use xaml reader to create the attribution DataTemplate from the template string
            using (var memoryStream = new MemoryStream(UTF8Encoding.UTF8.GetBytes(template)))
            {
                _attributionTemplate = XamlReader.Load(memoryStream) as DataTemplate;
            }
        }

        /// <summary>
        /// Source provides the option to change the workspace or data for a given layer.
        /// </summary>
        public LayerSource Source
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the time option used by the queries of the layer.
        /// </summary>
        public TimeOption TimeOption { get; set; }

        #region IAttribution Members

        /// <summary>
        /// Versioned database name for the version.
        /// </summary>
        public string GdbVersion
        {
            get
            {
                return gdbVersion;
            }
            set
            {
                if (gdbVersion != value)
                {
                    gdbVersion = value;
                    OnPropertyChanged("GdbVersion");
                }
            }
        }
        private string gdbVersion;
        /// <summary>
        /// Identifies the Mode dependency property.
        /// </summary>
        public static readonly DependencyProperty ModeProperty =
            DependencyProperty.Register("Mode", typeof(QueryMode), typeof(FeatureLayer), new PropertyMetadata(QueryMode.Snapshot));

        /// <summary>
        /// Gets or sets the mode in which the features layer graphics are managed.
        /// </summary>
        /// <remarks>
        /// <para>
        /// There are two modes available that provide different options for managing the memory
        /// resources used by the feature layer graphics. They are:
        /// </para>
        /// <div class="caution">
        /// If the feature layer is editable, the mode must be Snapshot.
        /// </div>
        /// <para>
        /// <see cref="QueryMode.Snapshot"/> - All graphics in the service, or the graphics defined by the 
        /// service's query string or text parameters, are placed in the layer at initial load time. The 
        /// graphics do not change unless data are retrieved from the backing data source again. This can 
        /// be done explicitly by iniatiating a call to <see cref="ESRI.ArcGIS.Client.FeatureLayer.Update"/>
        /// or by calling <see cref="ESRI.ArcGIS.Client.GraphicsLayer.Invalidate"/> on the containing
        /// layer collection.
        /// </para>
        /// <para>
        /// <see cref="QueryMode.OnDemand"/> - For services that are too large to have all their
        /// graphics in memory at once. It allows developers to control or limit the memory resource usage consumption 
        /// on the client in mobile applications. On demand graphics are completely managed by 
        /// the feature layer.
        /// </para>
        /// <para>
        /// In On Demand mode, graphics that fall beyond the bounds of the map at the current zoom level
        /// are not stored in memory. Only those that are in the bounds of the map at the current zoom 
        /// level are stored in memory. When you pan/zoom the map such that new graphics are required, all
        /// the current graphics are removed and new graphics that match the map's extent are retrieved 
        /// from the service. You can control how many graphics are stored in memory using the feature
        /// layer's <see cref="ESRI.ArcGIS.Client.FeatureLayer.OnDemandCacheSize"/> property.
        /// </para>
        /// <div class="caution"><para style="font-weight:bold">Caution</para><para>
        /// A feature layer in OnDemand mode cannot display its
        /// entire contents in a useful fashion since not all its graphics are in memory at one
        /// time. Therefore, certain activities of the feature layer are not supported. Some of
        /// the things you cannot do with a feature layer in OnDemand mode are:<list type="bullet">
        /// <item><description>
        /// iterate all the graphics in the layer
        /// </description></item>
        /// <item><description>
        /// examine the extent of all the graphics in the layer, including accessing the
        /// <see cref="ESRI.ArcGIS.Client.GraphicsLayer.FullExtent"/> property
        /// </description></item>
        /// <item><description>
        /// perform hit tests and select on the entire collection graphics on the layer
        /// </description></item></list>
        /// If you need to perform these operations on the entire contents of the service the
        /// feature layer represents, do not use OnDemand mode, instead use the <see cref="QueryMode.Snapshot"/>
        /// mode.
        /// </para></div>
        /// 
        /// <para>
        /// In addition to these modes, there is a third possibility, called SelectionOnly:
        /// </para>
        /// 
        /// <para>
        /// <see cref="QueryMode.SelectionOnly"/> - Graphics are selected by the client; all other
        /// work is performed on the server. Graphics selected by the client are added as pins to 
        /// the cache, but not drawn as graphics. Their only use is that they represent the items to
        /// be selected. Selected graphics are drawn by the server. The client cannot affect how 
        /// they appear.
        /// </para>
        /// <div class="note"><para style="font-weight:bold">Note</para><para>
        /// SelectionOnly mode is intended to be used to select graphics on the client
        /// when the service layer has renderer, such as unique value renderer (e.g., state boundaries)
        /// that the client cannot make choices about selected graphics. Although the client may choose not to 
        /// draw the graphics selected via a hit test, they are selected. This is the difference between this
        /// the OnDemand mode and its facility for selection.</para>
        /// </div>
        /// </remarks>
        /// <example>
        /// <para>The code sample below demonstrates how to use the Mode property of the FeatureLayer class:</para>
        /// 	<code lang="C#"><![CDATA[using System;
        ///using System.Windows.Controls;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		private void featureLayer_Initialized(object sender, System.EventArgs e)
        ///		{
        ///			if (featureLayer.IsReadOnly) 
        ///			{ // Read-Only layer, maintain a limited number of features in memory
        ///				featureLayer.Mode = FeatureLayer.QueryMode.OnDemand; 
        ///				featureLayer.OnDemandCacheSize = 150;
        ///
        ///				// Add some code to clear the layer's Graphics collection when zoomed in on a layer (Today's OnDemand Mode Best Practice)
        ///			}
        ///		}
        ///	}
        ///}]]>
        /// </code>
        /// </example>
        public QueryMode Mode
        {
            get { return (QueryMode)GetValue(ModeProperty); }
            set { SetValue(ModeProperty, value); }
        }

        /// <summary>
        /// Identifies the OnDemandCacheSize dependency property.
        /// </summary>
        public static readonly DependencyProperty OnDemandCacheSizeProperty =
            DependencyProperty.Register("OnDemandCacheSize", typeof(int), typeof(FeatureLayer), new PropertyMetadata(MAX_IN_CLAUSE_COUNT, OnOnDemandCacheSizePropertyChanged));

        /// <summary>
        /// Gets or sets the maximum number of graphics kept in memory when the layer is in On Demand Mode.
        /// </summary>
        /// <remarks>
        /// <para>
        /// To change or set this setting, the <see cref="ESRI.ArcGIS.Client.FeatureLayer.Mode"/> must be
        /// <see cref="ESRI.ArcGIS.Client.FeatureLayer.QueryMode.OnDemand"/>. If it is not, the property
        /// value has no effect.
        /// </para>
        /// </remarks>
        /// <example>
        /// <para>The code sample below demonstrates how to use the OnDemandCacheSize property of the FeatureLayer class:</para>
        /// 	<code lang="C#"><![CDATA[using System;
        ///using System.Windows.Controls;
        ///
        ///namespace ESRI.ArcGIS.Client.Toolkit.Demo
        ///{
        ///	public partial class Sample : UserControl
        ///	{
        ///		private void featureLayer_Initialized(object sender, System.EventArgs e)
        ///		{
        ///			if (featureLayer.IsReadOnly) 
        ///			{ // Layer is Read-Only (viewing only), maintain a limited number of features in memory
        ///				featureLayer.Mode = FeatureLayer.QueryMode.OnDemand; 
        ///				featureLayer.OnDemandCacheSize = 150;
        ///
        ///				// Add some code to clear the layer's Graphics collection when zoomed in on the layer... (Today's OnDemand Mode Best Practice)
        ///			}
        ///		}
        ///	}
        ///}]]></code>
        /// </example>
        public int OnDemandCacheSize
        {
            get { return (int)GetValue(OnDemandCacheSizeProperty); }

            set { SetValue(OnDemandCacheSizeProperty, value); }
        }

        private static void OnOnDemandCacheSizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            int nmOd = (int)e.NewValue;
            if (nmOd < 0)
                throw new ArgumentOutOfRangeException("OnDemandCacheSize", Resources.Generic_NumberCannotBeLessThanZero);
        }

        /// <summary>
        /// Different query modes available.
        /// </summary>
        public enum QueryMode
        {
            /// <summary>
            /// Layer caches all features, actively managing the layers cache.
            /// </summary>
            Snapshot,

            /// <summary>
            /// Layer retrieves features as needed for the current map extent.
            /// </summary>
            OnDemand,

            /// <summary>
            /// Graphics are selected by the client; all other work is performed
            /// on the server.
            /// </summary>
            SelectionOnly,

            /// <summary>
            /// Layer loads its features itself (a feature collection); nothing is queried.
            /// </summary>
            SelfLoading
        }

        /// <summary>
        /// Occurs when the map property changes on the layer.
        /// </summary>
        protected override void OnMapChanged(Map oldMap, Map newMap)
        {
            if (!IsFeatureCollection)
            {
                if (oldMap != null)
                {
                    oldMap.ExtentChanged -= new EventHandler<ExtentEventArgs>(Map_ExtentChanged);
                    oldMap.PropertyChanged -= new PropertyChangedEventHandler(Map_PropertyChanged);
                }
                if (newMap != null)
                {
                    newMap.PropertyChanged += new PropertyChangedEventHandler(Map_PropertyChanged);
                    newMap.ExtentChanged += new EventHandler<ExtentEventArgs>(Map_ExtentChanged);
                }

                if (newMap != null && IsInitialized && InitializationFailure == null && newMap.SpatialReference != null)
                {
                    if (query.OutSpatialReference == null || !query.OutSpatialReference.Equals(newMap.SpatialReference))
                    {
                        Update();
                    }
                }
            }
            base.OnMapChanged(oldMap, newMap);
        }

        void Map_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SpatialReference" && IsInitialized && InitializationFailure == null)
            {
                // Prevent a double update (SR comes before Extent, so this Update will catch the final extent change)
                initialUpdateCompleted = true;
                Update();
            }
        }


        void Map_ExtentChanged(object sender, ExtentEventArgs e)
        {
            OnDemandUpdate();
        }

        private void OnDemandUpdate()
        {
            if (Map == null)
                return;

            if (IsFeatureCollection || IsTable || Mode != QueryMode.OnDemand)
                return;

            // Extent changes during a save are deferred into suppressedExtent, so a refresh does
            // not remove or requery graphics whose edits are still in flight.
            if (EditTask != null && EditTask.IsBusy && Map != null)
            {
                suppressedExtent = Map.Extent;
                return;
            }

            if (IsLayerVisible(Map.Resolution, Map.Scale))
            {
                if (lastUpdatedExtent != null && Map != null)
                {
                    // nothing has changed, get out of here.
                    if (lastUpdatedExtent.Equals(Map.Extent) ||
                        (suppressedExtent != null && lastUpdatedExtent.Equals(suppressedExtent)))
                        return;
                }

                // if the layerinfo is null, there is not sense updating
                if (LayerInfo != null && initialUpdateCompleted)
                {
                    update();
                }
            }
        }

        private void excludeCachedFeaturesFromQuery()
        {
            if (IsFeatureCollection || IsTable)
                return;

            if (Mode != QueryMode.OnDemand || LayerInfo == null)
                return;

            // all unique oids mean the same server object, right?
            if (string.IsNullOrEmpty(LayerInfo.ObjectIdField))
                return;

            string oids = null;

            // collect the oids of all cached features to determine if they are in the extent

            idsKnownToBeInExtent = new List<object>();
            idsKnownToNotBeInExtent = new List<object>();

            StringBuilder idBuilder = new StringBuilder();

            foreach (Graphic g in Graphics)
            {
                if (g != null && g.Attributes.ContainsKey(LayerInfo.ObjectIdField) && g.Geometry != null && g.Geometry.Extent != null)
                {
                    var id = g.Attributes[LayerInfo.ObjectIdField];

                    if (id == null)
                        continue;

                    if ((Map.WrapAroundIsActive && Envelope.IntersectsWrapAround(Map.Extent, g.Geometry.Extent, Dateline)) || Map.Extent.Intersects(g.Geometry.Extent))
                    {
                        // limit the number of oids sent with the query
                        if (idBuilder.Length > 0)
                            idBuilder.Append(',');

                        idBuilder.Append(id);
                        idsKnownToBeInExtent.Add(id);

                        // Caps the NOT IN list at MAX_IN_CLAUSE_COUNT ids so the where clause
                        // stays bounded; the remaining cached features are simply queried again.
                        if (idsKnownToBeInExtent.Count >= MAX_IN_CLAUSE_COUNT)
                            break;
                    }
                    else
                    {
                        idsKnownToNotBeInExtent.Add(id);
                    }
                }
            }

            // Requery features which are in the deletion list, but the client hasn't receieved
            // the DeleteCompleted event, because they are in the deletion list but not really
            // deleted on the server.  Without this, the deleted attribute won't appear on the
            // graphic.
            foreach (Graphic g in forDeletion)
            {
                if (g != null)
                {
                    if (g.Attributes.ContainsKey(LayerInfo.ObjectIdField) && g.Geometry != null)
                    {
                        var id = g.Attributes[LayerInfo.ObjectIdField];
                        if (idBuilder.Length > 0)
                            idBuilder.Append(',');
                        idBuilder.Append(id);
                    }
                }
            }

            oids = idBuilder.ToString();

            // Cached ids that intersect the extent are excluded from the request. For example,
            // Where "A=1" with cached ids 4 and 7 becomes "(A=1) AND OBJECTID NOT IN (4,7)".
            if (!string.IsNullOrEmpty(query.Where) && !string.IsNullOrEmpty(oids))
                query.Where = "(" + query.Where + ") AND " + LayerInfo.ObjectIdField + " NOT IN (" + oids + ")";
            else if (!string.IsNullOrEmpty(oids))
                query.Where = LayerInfo.ObjectIdField + " NOT IN (" + oids + ")";
        }

        private void limitCacheToSize()
        {
            if (LayerInfo == null || string.IsNullOrEmpty(LayerInfo.ObjectIdField))
                return;

            // A negative or zero excess means the loop below removes nothing. For example, 1200
            // graphics with a cache size of 1000 allows up to 200 removals.
            int exceeds = Graphics.Count - OnDemandCacheSize;

            List<int> removeIndexes = new List<int>();
            for (int i = 0; i < Graphics.Count && removeIndexes.Count < exceeds; i++)
            {
                Graphic g = Graphics[i];

                // Selected, new and dirty graphics are never evicted, so the cache can stay above
                // OnDemandCacheSize when many of them exist.
                if (g.Selected)
                    continue;
                if (LayerInfo != null && LayerInfo.IsFeatureServiceLayer && ((bool)g.GetValue(IsNewProperty) || IsDirty(g)))
                    continue;

                var oid = g.Attributes[LayerInfo.ObjectIdField];

                // Relies on the id lists filled by excludeCachedFeaturesFromQuery for the same
                // request, so this must only run after an on-demand update has built them.
                if (idsKnownToBeInExtent.Contains(oid))
                    continue;

                if (idsKnownToNotBeInExtent.Contains(oid))
                {
                    removeIndexes.Add(i);
                    continue;
                }

                if (g.Geometry == null || !g.Geometry.Extent.Intersects(Map.Extent))
                    removeIndexes.Add(i);
            }

            // Marks each evicted graphic with EditorIgnore before removal so graphicRemoved treats
            // the removal as a cache eviction rather than a user delete.
            for (int i = removeIndexes.Count - 1; i >= 0; i--)
            {
                int index = removeIndexes[i];
                Graphics[index].SetValue(EditorIgnoreProperty, true);
            }
            Graphics.RemoveRange(removeIndexes);
        }

        #endregion

        private void EnqueueSave()
        {
            if (autoSaveTimer == null)
            {
                autoSaveTimer = new ThrottleTimer(50);
                autoSaveTimer.Action = save;
            }

            autoSaveTimer.Invoke();
        }

        internal static readonly DependencyProperty HasEditsProperty =
            DependencyProperty.Register("HasEdits", typeof(bool), typeof(FeatureLayer), new PropertyMetadata(false));
        /// <summary>
        /// Gets a value indicating if the there are edits waiting to be saved to the service.
        /// </summary>
        public bool HasEdits
        {
            get { return (bool)GetValue(HasEditsProperty); }
            internal set { SetValue(HasEditsProperty, value); OnPropertyChanged("HasEdits"); }
        }

        private bool SetDirty(string attribute, Graphic g, object oldValue, object newValue, bool isNewField)
        {
            Dictionary<string, object> dirties = g.GetValue(IsDirtyProperty) as Dictionary<string, object>;
            if (dirties == null)
            {
                dirties = new Dictionary<string, object>();
                g.SetValue(IsDirtyProperty, dirties);
            }


            // If the attribute is already dirty, setting it back to its original value removes the
            // entry; once no entries remain the graphic is no longer dirty and HasEdits is
            // recomputed.
            if (dirties.ContainsKey(attribute))
            {
                var ovalue = dirties[attribute];
                if ((ovalue == null && newValue == null) ||
                         (ovalue != null && newValue != null && ovalue.GetHashCode() == newValue.GetHashCode()))
                {
                    dirties.Remove(attribute);

                    if (dirties.Count == 0)
                    {
                        g.ClearValue(IsDirtyProperty);

                        if (!AutoSave)
                        {
                            //update has edits
                            HasEdits = Graphics != null && Graphics.Any(f =>
                                    f != null && (IsDirty(f) ||
                                                  ((bool?)f.GetValue(IsNewProperty) == true) ||
                                                  ((bool?)f.GetValue(IsDeletedProperty) == true)));
                        }
                        return false;
                    }

                }

                return true;
            }

            if (attribute == FeatureLayer.GEOMETRYDIRTYPROPERTY)
            {
                if (oldValue is ESRI.ArcGIS.Client.Geometry.Geometry)
                {
                    dirties[attribute] = oldValue;
                }
                else if (isNewField)
                {
                    // NewFieldObject marks an attribute that did not exist before the edit, so
                    // undo removes the key instead of restoring a value.
                    dirties[attribute] = new NewFieldObject();
                }
                else
                {
                    dirties[attribute] = null;
                }
            }
            else
            {
                dirties[attribute] = oldValue;
            }

            return true;
        }

        private static bool IsDirty(Graphic g)
        {
            var dirties = g.GetValue(IsDirtyProperty);
            if (dirties == null)
                return false;

            return (dirties as Dictionary<string, object>).Count > 0;
        }

        /// <summary>
        /// Undo edits of all graphics in the layer
        /// </summary>
        public void UndoEdits()
        {
            for (int i = Graphics.Count - 1; i >= 0; i--)
            {
                undoEdits(Graphics[i]);
            }


            if (deleteList != null)
            {
                // if it's been undeleted, it's already been readded to the graphics collection
                for (int i = deleteList.Count - 1; i >= 0; i--)
                {
                    undoEdits(deleteList[i]);
                }
            }

            HasEdits = false;
        }


        /// <summary>
        /// Undo edits of an individual graphic
        /// </summary>
        /// <returns>True, if something has happened, false, if the UndoEdits assert fails</returns>
        public bool UndoEdits(Graphic graphic)
        {
            bool val = undoEdits(graphic);
            if (val)
            {
                updateHasEdits();
            }

            return val;
        }

        private bool undoEdits(Graphic graphic)
        {

            if (graphic == null)
                throw new ArgumentNullException("graphic", Resources.Generic_RequiredParameterIsNullOrEmpty);

            if ((bool)graphic.GetValue(IsSubmittedProperty) || (bool)graphic.GetValue(EditorIgnoreProperty))
                return false;

            // GRAPHIC WAS DELETED
            if ((bool)graphic.GetValue(IsDeletedProperty))
            {
                if (!deleteList.Contains(graphic))
                    throw new ArgumentException(Resources.GraphicsLayer_GraphicDoesNotBelongToLayer);
                //remove from the delete list and put it back in this.Graphics
                graphic.SetValue(EditorIgnoreProperty, true);

                this.Graphics.Add(graphic);
                graphic.ClearValue(IsDeletedProperty);
                undoEdits(graphic);
                return true;
            }
            // GRAPHIC IS NEW
            else if ((bool)graphic.GetValue(IsNewProperty))
            {
                // IsNew is cleared before removal so graphicRemoved does not take the new-feature
                // delete path.
                graphic.ClearValue(IsNewProperty);
                if (graphic.Layer != this)
                    throw new ArgumentException(Resources.GraphicsLayer_GraphicDoesNotBelongToLayer);


                //revert by removing from this.Graphics list
                graphic.SetValue(EditorIgnoreProperty, true);
                this.Graphics.Remove(graphic);
                return true;
            }

            //GRAPHIC HAS CHANGED: IS DIRTY
            if (!IsDirty(graphic))
                return false;

            Dictionary<string, object> dictionary = graphic.GetValue(IsDirtyProperty) as Dictionary<string, object>;

            foreach (var kvp in dictionary)
            {
                // EditorIgnore is set again for each restored value because every change handler
                // clears it after one use.
                graphic.SetValue(EditorIgnoreProperty, true);
                if (kvp.Key == FeatureLayer.GEOMETRYDIRTYPROPERTY)
                    graphic.Geometry = kvp.Value as ESRI.ArcGIS.Client.Geometry.Geometry;
                else if (kvp.Value is NewFieldObject)
                {
                    if (graphic.Attributes.ContainsKey(kvp.Key))
                        graphic.Attributes.Remove(kvp.Key);
                }
                else
                    graphic.Attributes[kvp.Key] = kvp.Value;
            }

            graphic.ClearValue(IsDirtyProperty);

            return true;
        }

        private void hookupEditingEvents()
        {
            if (LayerInfo != null && !LayerInfo.IsReadOnly && !hookedUpEditingEvents)
            {
                foreach (Graphic g in Graphics)
                {
                    addEditHandlers(g);
                }

                hookedUpEditingEvents = true;
            }
        }

        private void addEditHandlers(Graphic g)
        {
            if (g != null)
            {
                g.GeometryInstanceChanged += new EventHandler<Graphic.GeometryInstanceChangeEventArgs>(g_GeometryChanged);
                g.AttributeValueChanged += new EventHandler<ESRI.ArcGIS.Client.Graphics.DictionaryChangedEventArgs>(g_AttributeValueChanged);
            }
        }

        bool hookedUpEditingEvents;

        internal override void OnGraphicsCollectionChanged(System.Collections.IEnumerable removedItems, System.Collections.IEnumerable addedItems)
        {
            if (!IsReadOnly)
            {
                //assert that we check these events only in an editing situation
                bool resetAutoSave = false;
                if (AutoSave)
                {
                    AutoSave = false;
                    resetAutoSave = true;
                }

                //remove editing handlers for all graphics in removed list
                if (removedItems != null)
                    foreach (object item in removedItems)
                    {
                        if (Mode == QueryMode.SelectionOnly)
                            (item as Graphic).SetValue(EditorIgnoreProperty, true);
                        graphicRemoved(item as Graphic);
                    }


                if (addedItems != null)
                    foreach (object item in addedItems)
                    {
                        graphicAdded(item as Graphic);
                    }

                if (resetAutoSave)
                {
                    SaveEdits();
                    AutoSave = true;
                }
            }

            if (removedItems != null)
                foreach (object item in removedItems)
                {
                    (item as Graphic).PropertyChanged -= new PropertyChangedEventHandler(Graphic_PropertyChanged);
                }

            if (addedItems != null)
                foreach (object item in addedItems)
                {
                    (item as Graphic).PropertyChanged += new PropertyChangedEventHandler(Graphic_PropertyChanged);
                }

            base.OnGraphicsCollectionChanged(removedItems, addedItems);
        }

        void Graphic_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (Mode == QueryMode.SelectionOnly && e.PropertyName == "Selected")
            {
                Graphic g = sender as Graphic;
                if (!g.Selected)
                {
                    if (this.Graphics.Contains(g))
                    {
                        g.SetValue(EditorIgnoreProperty, true);
                        this.Graphics.Remove(g);
                    }
                }
            }
        }

        /// <summary>
        /// Add the is new flag to the new graphic, and set the layer's hasEdits
        /// </summary>
        /// <param name="g">Graphic added</param>
        private void graphicAdded(Graphic g)
        {
            if (g != null)
            {
                // after the edittask, EditorIgnoreProperty graphics will be removed and re-added
                // to the this.Graphics list.  This assert prevents those graphics from thinking that
                // this must be one marked isdeleted that's being re-added, or a new graphic
                // from not getting registered with the service.
                addEditHandlers(g);
                if (!(bool)g.GetValue(EditorIgnoreProperty))
                {
                    if (!LayerInfo.IsAddAllowed)
                        throw new ESRI.ArcGIS.Client.FeatureService.ValidationException(Resources.Validation_NotAllowedToAddFeature);

                    if ((bool)g.GetValue(IsDeletedProperty))
                    {
                        g.ClearValue(IsDeletedProperty);
                        if (forDeletion.Contains(g))
                            forDeletion.Remove(g);

                        if (!AutoSave)
                        {
                            //update has edits
                            HasEdits = Graphics != null && Graphics.Any(f =>
                                    f != null && (IsDirty(f) ||
                                                  ((bool?)f.GetValue(IsNewProperty) == true) ||
                                                  ((bool?)f.GetValue(IsDeletedProperty) == true)));
                        }
                    }
                    else
                    {
                        g.SetValue(IsNewProperty, true);
                        // Wire the graphic to the creator and creator date fields
                        SetCreator(g);
                        SetEditor(g);

                        // if you are in autosave mode, don't toggle has edits b/c there is a change that the edits have already
                        // been submitted and the editity task dialog has closed, and the has edits changed handler apply un-eables the save
                        // buttons in the editor, etc.
                        if (!AutoSave)
                            HasEdits = true;

                        if (ValidateEdits)
                        {
                            foreach (Field f in featureLayerInfo.Fields)
                            {
                                string name = f.Name;
                                Exception ex = ESRI.ArcGIS.Client.FeatureService.Validator.Validate(LayerInfo, g.Attributes, name, g.Attributes[name], null);
                                if (ex != null)
                                    throw ex;
                            }
                        }

                        if (AutoSave)
                            EnqueueSave();
                    }
                }
                else
                {
                    g.ClearValue(EditorIgnoreProperty);
                }
            }
        }

        /// <summary>
        /// When the geometry changes, set the isDirty graphic property, and mark hasEdits true
        /// </summary>
        /// <param name="sender">Graphic with the changed geometry</param>
        /// <param name="e">Event args with old and new geometry</param>
        private void g_GeometryChanged(object sender, Graphic.GeometryInstanceChangeEventArgs e)
        {
            Graphic g = sender as Graphic;
            if (g == null)
                return;

            // ignore geometry changes that happen to graphics that aren't in our list (RegressionTest #523)
            if (!Graphics.Contains(g))
                return;

            // make sure the Graphic is not needing an Attribute change before doing geometry logic
            if (!(bool)g.GetValue(EditorIgnoreProperty))
            {
                if (IsUpdateAllowed(g))
                {
                    // prevents the is new attribute from getting picked up by  the edittask's over all attribute sweep
                    if (!(bool)g.GetValue(IsNewProperty) && LayerInfo != null &&
                        !LayerInfo.AllowGeometryUpdates)
                        throw new ESRI.ArcGIS.Client.FeatureService.ValidationException(Resources.FeatureLayer_GeometryUpdateNotSupported);

                    SetEditor(g);
                    // For geometry the first recorded old value is kept, so undo restores the
                    // geometry from before the first change rather than an intermediate one.
                    if (SetDirty(GEOMETRYDIRTYPROPERTY, g, e.OldGeometry, e.NewGeometry, false))
                    {
                        if (!(bool)g.GetValue(IsNewProperty))
                            g.ClearValue(IsSubmittedProperty);

                        if (AutoSave)
                            EnqueueSave();
                        else
                            HasEdits = true;
                    }
                }
                else
                {
                    throw new ESRI.ArcGIS.Client.FeatureService.ValidationException(Resources.Validation_NotAllowedToUpdateFeature);
                }
            }
            else
            {
                g.ClearValue(EditorIgnoreProperty);
            }
        }

        private void g_AttributeValueChanged(object sender, ESRI.ArcGIS.Client.Graphics.DictionaryChangedEventArgs e)
        {
            Graphic g = sender as Graphic;
            if (g == null)
                return;

            // Changes to attributes that are not fields of the layer are ignored and never mark
            // the graphic dirty.
            if (LayerInfo != null && LayerInfo.Fields != null && LayerInfo.Fields.Where(a => a.Name == e.Key).Count() == 0)
                return;

            // make sure the Graphic is not needing an Geometry change before doing attribute logic
            if (!(bool)g.GetValue(EditorIgnoreProperty))
            {
                if (IsUpdateAllowed(g))
                {
                    SetEditor(g);

                    if (SetDirty(e.Key, g, e.OldValue, e.NewValue, e.Action == NotifyCollectionChangedAction.Add))
                    {
                        if (!(bool)g.GetValue(IsNewProperty))
                            g.ClearValue(IsSubmittedProperty);

                        if (!AutoSave)
                            HasEdits = true;

                        if (ValidateEdits)
                        {
                            Exception ex = ESRI.ArcGIS.Client.FeatureService.Validator.Validate(LayerInfo, g.Attributes, e.Key, e.NewValue, e.OldValue);
                            if (ex != null)
                                throw ex;
                        }

                        if (AutoSave)
                            EnqueueSave();
                    }
                }
                else
                {
                    throw new ESRI.ArcGIS.Client.FeatureService.ValidationException(Resources.Validation_NotAllowedToUpdateFeature);
                }
            }
            else
                g.ClearValue(EditorIgnoreProperty);
        }

        private void graphicRemoved(Graphic g)
        {
            if (g != null)
            {
                g.GeometryInstanceChanged -= new EventHandler<Graphic.GeometryInstanceChangeEventArgs>(g_GeometryChanged);
                g.AttributeValueChanged -= new EventHandler<ESRI.ArcGIS.Client.Graphics.DictionaryChangedEventArgs>(g_AttributeValueChanged);

                // after the edittask, EditorIgnoreProperty graphics will be removed and re-added
                // to the this.Graphics list. layerinfo.isdeletedallowable shouldn't block that either.
                if (!(bool)g.GetValue(EditorIgnoreProperty))
                {
                    if (IsDeleteAllowed(g))
                    {
                        // if it's new, we can simply remove it- it never had a chance to go up to the server
                        if ((bool)g.GetValue(IsNewProperty))
                        {
                            g.ClearValue(IsNewProperty);

                            if (!AutoSave)
                            {
                                //update has edits
                                HasEdits = Graphics != null && Graphics.Any(f =>
                                        f != null && (IsDirty(f) ||
                                                      ((bool?)f.GetValue(IsNewProperty) == true) ||
                                                      ((bool?)f.GetValue(IsDeletedProperty) == true)));
                            }
                        }
                        else
                        {
                            g.SetValue(IsDeletedProperty, true);
                            forDeletion.Add(g);

                            if (AutoSave)
                                EnqueueSave();
                            else
                                HasEdits = true;
                        }
                    }
                    else
                    {
                        throw new ESRI.ArcGIS.Client.FeatureService.ValidationException(Resources.Validation_NotAllowedToDeleteFeature);
                    }
                }
                else
                {
                    g.ClearValue(EditorIgnoreProperty);
                }
            }
        }

        private List<Graphic> forDeletion
        {
            get
            {
                if (deleteList == null)
                    deleteList = new List<Graphic>();
                return deleteList;
            }
        }

        /// <summary>
        /// Commit the changes to the service, and if an edittask is in progress, enqueue its completion
        /// </summary>
        private void save()
        {
            // While an ApplyEdits request is running, this call only sets editsPending;
            // editsCompleted calls save again once that request finishes.
            if (EditTask.IsBusy)
            {
                editsPending = true;
                return;
            }

            List<Graphic> adds = new List<Graphic>();
            List<Graphic> deletes = new List<Graphic>();
            List<Graphic> changes = new List<Graphic>();

            foreach (Graphic g in Graphics)
            {
                if ((bool)g.GetValue(IsSubmittedProperty))
                    continue;

                if ((bool)g.GetValue(IsNewProperty))
                {
                    adds.Add(g);
                    // IsSubmitted is set when a graphic is queued so that a second save before the
                    // server responds does not send it again; editInfo_Failed clears the flag so
                    // the graphic can be resent.
                    g.SetValue(IsSubmittedProperty, true);
                }
                else if (IsDirty(g))
                {
                    changes.Add(g);
                    g.SetValue(IsSubmittedProperty, true);
                }

            }

            if (forDeletion.Count > 0)
            {
                foreach (Graphic g in forDeletion)
                {
                    if ((bool)g.GetValue(IsSubmittedProperty))
                        continue;
                    if ((bool)g.GetValue(IsNewProperty))
                        continue;

                    // go ahead and clean up.
                    if ((bool)g.GetValue(IsDeletedProperty))
                    {
                        deletes.Add(g);
                        g.SetValue(IsSubmittedProperty, true);
                    }
                }
            }

            if (changes.Count > 0 || adds.Count > 0 || deletes.Count > 0)
            {
                BeginEditEventArgs args = new BeginEditEventArgs(adds, deletes, changes);
                OnBeginEdits(args);

                // If a BeginSaveEdits handler cancels, the graphics stay marked IsSubmitted and
                // forDeletion is kept, so they are skipped on later saves until the flag is
                // cleared.
                if (args.Cancel)
                    return;

                // The deletion list is cleared before the request is sent; graphics added to it
                // afterwards go into the next save.
                forDeletion.Clear();
                HasEdits = false;
                EditTask.AutoNormalize = Map != null ? Map.WrapAround : false;
                EditTask.ApplyEdits(adds, deletes, changes, GdbVersion);
            }
            else
                HasEdits = false;

            editsPending = false;
        }

        private void updateHasEdits()
        {
            if (forDeletion.Count > 0)
            {
                foreach (Graphic g in forDeletion)
                {
                    if ((bool)g.GetValue(IsSubmittedProperty))
                        continue;
                    if ((bool)g.GetValue(IsNewProperty))
                        continue;

                    // go ahead and clean up.
                    if ((bool)g.GetValue(IsDeletedProperty))
                    {
                        HasEdits = true;
                        return;
                    }
                }
            }
            foreach (Graphic g in Graphics)
            {
                if ((bool)g.GetValue(IsSubmittedProperty))
                    continue;

                if ((bool)g.GetValue(IsNewProperty) || IsDirty(g))
                {
                    HasEdits = true;
                    return;
                }
            }

            HasEdits = false;
        }

        /// <summary>
        /// Identifies the EditUserName dependency property
        /// </summary>
        public static readonly DependencyProperty EditUserNameProperty =
            DependencyProperty.Register("EditUserName", typeof(string), typeof(FeatureLayer), new PropertyMetadata(null, OnEditUserNamePropertyChanged));

        /// <summary>
        /// Gets or sets the user's name that will be used to edit the layer's data.
        /// if this user is found to no be a member of the realm set, false will be returned; hence, if properties
        /// are set, it is best to check if the setting was successful by calling these isallow() properties
        /// again.
        /// </summary>
        public string EditUserName
        {
            get
            {
                return (string)GetValue(EditUserNameProperty);
            }
            set
            {
                SetValue(EditUserNameProperty, value);
            }
        }

        private static void OnEditUserNamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FeatureLayer)
                ((d as FeatureLayer)).OnPropertyChanged("EditUserName");
        }

        /// <summary>
        /// Determines if the deletion of the graphic is allowed.
        /// </summary>
        /// <param name="graphic">Graphic representing a feature in the feature layer.</param>
        /// <returns>True if the graphic can be deleted, false if it cannot.</returns>
        public bool IsDeleteAllowed(Graphic graphic)
        {
            if (IsReadOnly)
                return false;

            // If the feature is pending an insert, delete is allowed unless it's already been submitted.
            if ((bool)graphic.GetValue(IsNewProperty) && !(bool)graphic.GetValue(IsSubmittedProperty))
                return true;

            if (!LayerInfo.IsDeleteAllowed)
                return false;

            // Ownership rules apply only when a creator field exists and others are denied either
            // update or delete; otherwise server capability alone decides.
            if (!IsOwnershipBasedAccessControl)
                return true;

            if (LayerInfo.OwnershipBasedAccessControl.AllowOthersToDelete)
                return true;

            // If user created the feature- allow for delete
            if ((bool)graphic.GetValue(IsNewProperty))
                return true;

            // Check if the user created the feature.
            string creator = GetCreator(graphic);
            if (creator == null)
                return false;

            // A blank creator value is treated as ownerless, so any user may edit that feature,
            // while a missing creator (null) denies the edit.
            if (creator.Trim().Length == 0)
                return true;

            string qualifiedUserName = QualifiedEditUserName;

            if (string.Equals(creator, qualifiedUserName, StringComparison.OrdinalIgnoreCase))
                return true;

            return false;

        }

        internal IEnumerable<Graphic> NewGraphics
        {
            get
            {
                if (Graphics == null)
                    yield break;

                foreach (Graphic g in Graphics)
                {
                    if ((bool)g.GetValue(IsNewProperty) && !(bool)g.GetValue(IsSubmittedProperty))
                        yield return g;
                }
            }
        }

        internal bool HasNewGraphics
        {
            get { return NewGraphics.Any(); }
        }

        /// <summary>
        /// Determines if the update of the geometry of the graphic is allowed.
        /// </summary>
        /// <param name="graphic">Graphic representing a feature in the feature layer.</param>
        /// <returns>True if the graphic can be updated, false if it can't </returns>
        public bool IsGeometryUpdateAllowed(Graphic graphic)
        {
            if (IsReadOnly)
                return false;

            // If the feature is pending an insert, update is allowed unless it's already been submitted.
            if ((bool)graphic.GetValue(IsNewProperty) && !(bool)graphic.GetValue(IsSubmittedProperty))
                return true;

            if (!LayerInfo.IsUpdateAllowed || !LayerInfo.AllowGeometryUpdates)
                return false;

            if (!IsOwnershipBasedAccessControl)
                return true;

            if (LayerInfo.OwnershipBasedAccessControl.AllowOthersToUpdate)
                return true;

            if ((bool)graphic.GetValue(IsNewProperty))
                return true;

            // Check if the user created the feature.
            string creator = GetCreator(graphic);
            if (creator == null)
                return false;

            if (creator.Trim().Length == 0)
                return true;

            string qualifiedUserName = QualifiedEditUserName;

            if (string.Equals(creator, qualifiedUserName, StringComparison.OrdinalIgnoreCase))
                return true;

            return false;
        }

        /// <summary>
        /// Determines if the update of the graphic is allowed.
        /// </summary>
        /// <param name="graphic">Graphic representing a feature in the feature layer.</param>
        /// <returns>True if the graphic can be updated; false if it cannot be updated.</returns>
        public bool IsUpdateAllowed(Graphic graphic)
        {
            if (IsReadOnly)
                return false;

            if ((bool)graphic.GetValue(IsNewProperty) && !(bool)graphic.GetValue(IsSubmittedProperty))
                return true;

            if (!LayerInfo.IsUpdateAllowed)
                return false;

            if (!IsOwnershipBasedAccessControl)
                return true;

            if (LayerInfo.OwnershipBasedAccessControl.AllowOthersToUpdate)
                return true;

            // If user created the feature add to update list
            if ((bool)graphic.GetValue(IsNewProperty))
                return true;

            // Check if the user created the feature.
            string creator = GetCreator(graphic);
            if (creator == null)
                return false;

            if (creator.Trim().Length == 0)
                return true;

            string qualifiedUserName = QualifiedEditUserName;
            if (string.Equals(creator, qualifiedUserName, StringComparison.OrdinalIgnoreCase))
                return true;

            return false;
        }

        public bool IsAddAttachmentAllowed(Graphic graphic)
        {
            if (IsReadOnly)
                return false;

            if (!LayerInfo.IsUpdateAllowed && !LayerInfo.IsAddAllowed)
                return false;

            return IsAttachmentOperationAllowed(graphic);
        }

        public bool IsDeleteAttachmentAllowed(Graphic graphic)
        {
            if (IsReadOnly)
                return false;

            if (!LayerInfo.IsUpdateAllowed)
                return false;

            return IsAttachmentOperationAllowed(graphic);
        }

        private bool IsAttachmentOperationAllowed(Graphic graphic)
        {
            if (IsReadOnly)
                return false;

            if (!LayerInfo.HasAttachments)
                return false;

            if (!IsOwnershipBasedAccessControl)
                return true;

            if (LayerInfo.OwnershipBasedAccessControl.AllowOthersToUpdate)
                return true;

            // Check if the user created the feature.
            string creator = GetCreator(graphic);
            if (creator == null)
                return false;

            if (creator.Trim().Length == 0)
                return true;

            string qualifiedUserName = QualifiedEditUserName;

            if (string.Equals(creator, qualifiedUserName, StringComparison.OrdinalIgnoreCase))
                return true;

            return false;
        }

        private string CreatorField
        {
            get
            {
                if (LayerInfo == null || LayerInfo.EditFieldsInfo == null)
                    return null;
                return LayerInfo.EditFieldsInfo.CreatorField;
            }
        }

        private string CreationDateField
        {
            get
            {
                if (LayerInfo == null || LayerInfo.EditFieldsInfo == null)
                    return null;
                return LayerInfo.EditFieldsInfo.CreationDateField;
            }
        }

        private string EditorField
        {
            get
            {
                if (LayerInfo == null || LayerInfo.EditFieldsInfo == null)
                    return null;
                return LayerInfo.EditFieldsInfo.EditorField;
            }
        }

        private string EditDateField
        {
            get
            {
                if (LayerInfo == null || LayerInfo.EditFieldsInfo == null)
                    return null;
                return LayerInfo.EditFieldsInfo.EditDateField;
            }
        }

        private string Realm
        {
            get
            {
                if (LayerInfo == null || LayerInfo.EditFieldsInfo == null)
                    return null;
                return LayerInfo.EditFieldsInfo.Realm;
            }
        }

        private string GetCreator(Graphic g)
        {
            string creatorFieldName = CreatorField;
            if (string.IsNullOrEmpty(creatorFieldName))
                return null;

            object val = g.Attributes[creatorFieldName];
            if (val != null)
                return val.ToString();

            return null;
        }

        private string QualifiedEditUserName
        {
            get
            {
                string qualifiedUserName = EditUserName;
                // The realm is appended to the user name before comparison, so "jdoe" in realm "R"
                // must match a creator value of "jdoe@R", compared case-insensitively.
                if (!string.IsNullOrEmpty(Realm))
                    qualifiedUserName += "@" + Realm;
                return qualifiedUserName;
            }
        }


        private void SetCreator(Graphic g)
        {
            if (!string.IsNullOrEmpty(CreatorField) && OutFields != null)
            {
                if (OutFields.Contains("*") || OutFields.Contains(CreatorField))
                {
                    // The previous EditorIgnore value is saved and restored so that writing the
                    // creator attribute is not recorded as a user edit and does not consume a flag
                    // set by a caller.
                    var v = g.GetValue(EditorIgnoreProperty);
                    g.SetValue(EditorIgnoreProperty, true);
                    g.Attributes[CreatorField] = QualifiedEditUserName;
                    g.SetValue(EditorIgnoreProperty, v);
                }
            }
        }
        private void SetCreationDate(Graphic g)
        {
            if (!string.IsNullOrEmpty(CreationDateField) && OutFields != null)
            {
                if (OutFields.Contains("*") || OutFields.Contains(CreationDateField))
                {
                    var v = g.GetValue(EditorIgnoreProperty);
                    g.SetValue(EditorIgnoreProperty, true);
                    g.Attributes[CreationDateField] = DateTime.UtcNow;
                    g.SetValue(EditorIgnoreProperty, v);
                }
            }
        }
        private void SetEditor(Graphic g)
        {
            if (!string.IsNullOrEmpty(EditorField) && OutFields != null)
            {
                if (OutFields.Contains("*") || OutFields.Contains(EditorField))
                {
                    var v = g.GetValue(EditorIgnoreProperty);
                    g.SetValue(EditorIgnoreProperty, true);
                    g.Attributes[EditorField] = QualifiedEditUserName;
                    g.SetValue(EditorIgnoreProperty, v);
                }
            }
        }
        private void SetEditDate(Graphic g)
        {
            if (!string.IsNullOrEmpty(EditDateField) && OutFields != null)
            {
                if (OutFields.Contains("*") || OutFields.Contains(EditDateField))
                {
                    var v = g.GetValue(EditorIgnoreProperty);
                    g.SetValue(EditorIgnoreProperty, true);
                    g.Attributes[EditDateField] = DateTime.UtcNow;
                    g.SetValue(EditorIgnoreProperty, v);
                }
            }
        }

        private bool IsOwnershipBasedAccessControl
        {
            get
            {
                return LayerInfo != null && LayerInfo.OwnershipBasedAccessControl != null && LayerInfo.EditFieldsInfo != null &&
                   !string.IsNullOrEmpty(LayerInfo.EditFieldsInfo.CreatorField) &&
                   (!LayerInfo.OwnershipBasedAccessControl.AllowOthersToDelete || !LayerInfo.OwnershipBasedAccessControl.AllowOthersToUpdate);
            }
        }

        /// <summary>
        /// The key has leading and trailing spaces so it cannot collide with a real attribute name
        /// in the dirty dictionary; undo and SetDirty both test for this exact string.
        /// </summary>
        internal const string GEOMETRYDIRTYPROPERTY = " _ESRIGEOMETRY ";

        ThrottleTimer autoSaveTimer;

        internal static readonly DependencyProperty EditorIgnoreProperty =
            DependencyProperty.RegisterAttached("EditorIgnore", typeof(bool), typeof(FeatureLayer), new PropertyMetadata(false));

        internal static readonly DependencyProperty IsDeletedProperty =
            DependencyProperty.RegisterAttached("IsDeleted", typeof(bool), typeof(FeatureLayer), new PropertyMetadata(false));

        internal static readonly DependencyProperty IsDirtyProperty =
            DependencyProperty.RegisterAttached("IsDirty", typeof(Dictionary<string, object>), typeof(FeatureLayer), new PropertyMetadata(null));

        internal static readonly DependencyProperty IsSubmittedProperty =
            DependencyProperty.RegisterAttached("IsDirtyAndSubmitted", typeof(bool), typeof(FeatureLayer), new PropertyMetadata(false));

        internal static readonly DependencyProperty IsNewProperty =
            DependencyProperty.RegisterAttached("IsNew", typeof(bool), typeof(FeatureLayer), new PropertyMetadata(false));

        bool editsPending;

        List<Graphic> deleteList;

        #region Properties for backing Mode Logic

        // extent that the layer was last updated at.
        ESRI.ArcGIS.Client.Geometry.Envelope lastUpdatedExtent;

        ESRI.ArcGIS.Client.Geometry.Envelope suppressedExtent;

        List<object> idsKnownToBeInExtent;
        List<object> idsKnownToNotBeInExtent;
        #endregion

        private static bool IsFeatureServiceSymbol(Symbol symbol)
        {
            return symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol ||
                      symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleLineSymbol ||
                      symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleFillSymbol ||
                      symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol ||
                      symbol is ESRI.ArcGIS.Client.FeatureService.Symbols.PictureFillSymbol;
        }
    }
}
