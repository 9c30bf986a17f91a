using System;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Geometry;
using imsCarto = ESRI.ArcGIS.ADF.IMS.Carto;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
	/// <summary>
	/// Implementation of IMapResource for these data sources.
	/// </summary>
	/// <remarks>
	/// The functionality required by IMapResource is derived from the underlying map resources.
	/// As such, any property that is not supported in the underlying data source returns null
	/// or the default or empty value appropriate for the property.
	/// </remarks>
    /// <exclude/>
	[Serializable]
	public class MapResource : GISResource, IMapResource, IXmlSerializable
	{
        #region Internal types

        /// <summary>
        /// State that costs a service request to build, kept whole in the data source state between
        /// requests.
        /// </summary>
        [Serializable]
        private class RequiresInitProps
        {
            public imsCarto.MapService MapService { get; set; }
            public imsCarto.MapView MapView { get; set; }
            public IMapInformation MapInformation { get; set; }
        }

        /// <summary>
        /// Holds state that needs no round trip to the service. Only the display settings are kept,
        /// saved as their string form and rebuilt from it.
        /// </summary>
        [Serializable]
        private class RequiresNoInitProps
        {
            public DisplaySettings displaySettings { get; set; }

            public object Save()
            {
                if (this.displaySettings != null)
                    return this.displaySettings.ToString();
                else
                    return null;
            }

            /// <summary>
            /// Anything other than a string, including null, gives an instance with null display
            /// settings rather than failing.
            /// </summary>
            public static RequiresNoInitProps Restore(object o)
            {
                RequiresNoInitProps restored = new RequiresNoInitProps();
                if (o is string)
                {
                    restored.displaySettings = new DisplaySettings(o as string);
                }
                return restored;
            }
        }

        #endregion
        #region Private variables

        private RequiresInitProps initProps;
        private RequiresNoInitProps nonInitProps;

        #endregion

		#region constructor

		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		public MapResource()
		{
		}


		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		/// <param name="name ">The name of this IGISResource</param>
		/// <param name="dataSource">The dataSource to which this resource belongs.</param>
		public MapResource(string name, GISDataSource dataSource)
		{
			this.Name = name;
			this.DataSource = dataSource;
		}

		#endregion

		#region public properties

        private RequiresInitProps InitProps
        {
            get
            {
                // Init state is built lazily, once per instance: first from the data source state
                // saved by SaveState, otherwise by contacting the service. It stays null when
                // there is no connection or service name, so callers such as MapService then throw
                // on null.
                if (this.initProps == null)
                {
                    // Check if we have a cache to restore from.
                    if (
                        this.DataSource != null && 
                        this.DataSource.State != null)
                    {
                        object restored = this.DataSource.State[this.keyInit];
                        if (restored != null)
                        {
                            this.initProps = (RequiresInitProps)restored;
                            // The map service is stored without its connection, so it is
                            // reattached from the current server connection after every restore;
                            // without this, requests on a restored service would have no
                            // connection to use.
                            this.initProps.MapService.Connection = this.ServerConnection;
                        }
                    }

                    // If not restored from cache, go ahead and fill up.
                    if (this.initProps == null &&
                        this.ServerConnection != null && 
                        !string.IsNullOrEmpty(this.ServerConnection.ServiceName))
                    {
                        this.initProps = new RequiresInitProps();
                        try
                        {

                        imsCarto.InitializationParameters inits = new imsCarto.InitializationParameters();
                        // Loads every data frame of the service and asks for relative scales,
                        // which the map view below also requests.
                        inits.LoadDataFrames = "#ALL#";
                        inits.ReturnRelativeScales = true;
                        this.initProps.MapService = new imsCarto.MapService(this.ServerConnection, inits, true);

                        this.initProps.MapView = new imsCarto.MapView(this.initProps.MapService);
                        this.initProps.MapView.ReturnRelativeScale = true;

                        Envelope defaultExtent = Converter.ToADFGeometry(this.initProps.MapService.DefaultExtent) as Envelope;

                        // Full extent falls back from the service to the map view and finally to a
                        // copy of the default extent. If the default extent is also null, the
                        // clone call throws.
                        Envelope fullExtent = Converter.ToADFGeometry(this.initProps.MapService.FullExtent) as Envelope;
                        if (fullExtent == null && this.initProps.MapView.FullExtent != null)
                            fullExtent = Converter.ToADFGeometry(this.initProps.MapView.FullExtent) as Envelope;
                        if (fullExtent == null)
                            fullExtent = defaultExtent.Clone() as Envelope;

                        this.initProps.MapInformation = new MapInformation(
                            string.Empty,
                            Converter.ToADFSpatialReference(this.initProps.MapService.ServiceSpatialReference),
                            defaultExtent,
                            fullExtent);

                        // Image settings are copied into the map view only when it is first built;
                        // a restored map view keeps whatever settings it was saved with.
                        if (this.DisplaySettings != null)
                        {
                            Converter.ApplySettingsToIMSImageDescriptor(this.initProps.MapView.ImageDescriptor, this.DisplaySettings.ImageDescriptor);
                        }
                        }
                        catch
                        {
                            this.initProps = null;
                            throw;
                        }
                    }
                }
                return this.initProps;
            }
        }

        /// <summary>
        /// Never returns null: when nothing was saved, fresh default display settings are created.
        /// </summary>
        private RequiresNoInitProps NonInitProps
        {
            get
            {
                if (this.nonInitProps == null)
                {
                    if (
                        this.DataSource != null &&
                        this.DataSource.State != null)
                    {
                        object restored = this.DataSource.State[this.keyNonInit];
                        if (restored != null) this.nonInitProps = RequiresNoInitProps.Restore(restored);
                    }
                    if (this.nonInitProps == null)
                    {
                        this.nonInitProps = new RequiresNoInitProps();
                        this.nonInitProps.displaySettings = new DisplaySettings();
                    }
                }
                return this.nonInitProps;
            }
        }

        /// <summary>
        /// MapService property.
        /// </summary>
        /// <value>An ESRI.ArcGIS.ADF.IMS.Carto.MapServce</value>
        public imsCarto.MapService MapService
        {
            get 
            {
                return this.InitProps.MapService;
            }
        }


		/// <summary>
		/// Returns the MapView associated with the MapDescription.
		/// </summary>
		/// <value>An ESRI.ArcGIS.ADF.IMS.Carto.MapView</value>
		public imsCarto.MapView MapView
		{
			get 
            {
                return this.InitProps.MapView;
            }
		}

		/// <summary>
		/// Map information.
		/// </summary>
		/// <value>Returns MapInformation.</value>
		public IMapInformation MapInformation
		{
			get
			{
				return this.InitProps.MapInformation;
			}
			set
			{
				this.InitProps.MapInformation = value;
			}
		}

        /// <summary>
        /// Display settings
        /// </summary>
        public DisplaySettings DisplaySettings
        {
            get
            {
                return this.NonInitProps.displaySettings;
            }
            set
            {
                this.NonInitProps.displaySettings = value;
            }
        }

		#endregion public properties

		#region IArcGISFunctionalityHost Members

		/// <summary>
		/// Returns a value indicating whether the specified functionality type is supported by the IGISResource.
		/// </summary>
		/// <param name="functionalityType">The Type of functionality to be checked.</param>
		/// <returns>bool indicating if specified functionality type is supported by the IArcGISResource.</returns>
		public override bool SupportsFunctionality(System.Type functionalityType)
		{
            if (functionalityType == typeof(IMapFunctionality))
                return true;

            if (functionalityType == typeof(IMapTocFunctionality))
                return true;

            if (functionalityType == typeof(IQueryFunctionality))
                return true;

            if (functionalityType == typeof(IScaleBarFunctionality))
                return true;

			return false;
		}

		/// <summary>
		/// Create an IGISFunctionality object with the specified Type.
		/// </summary>
		/// <param name="functionalityType">The Type of functionality to be created.</param>
		/// <param name="functionalityName">The name of the Functionality to be created.</param>
		/// <returns>IGISFunctionality object</returns>
        public override IGISFunctionality CreateFunctionality(Type functionalityType, string functionalityName)
        {
            IGISFunctionality functionality = null;
            if (functionalityType == typeof(IMapFunctionality))
            {
                functionality = new MapFunctionality(functionalityName, this);
            }
            else if (functionalityType == typeof(IMapTocFunctionality))
            {
                functionality = new MapTocFunctionality(functionalityName, this);
            }
            else if (functionalityType == typeof(IQueryFunctionality))
            {
                functionality = new QueryFunctionality(functionalityName, this);
            }
            else if (functionalityType == typeof(IScaleBarFunctionality))
            {
                functionality = new ScaleBarFunctionality(functionalityName, this);
            }
            else
            {
                // Message comes from the embedded resources; GetString returns null when the name
                // is missing there.
                throw new ArgumentException(ResourceUtility.GetResourceString("DatasourceExceptionFunctionalityType"));
            }

            return functionality;
        }
        #endregion

		#region IGISResource Members
		/// <summary>
		///  Saves the state of one instance of MapResource and its underlying datasource
		/// </summary>
		public override void SaveState()
		{
			base.SaveState();
            if (this.DataSource == null || this.DataSource.State == null)
                return;

		    if (this.initProps != null)
                this.DataSource.State[this.keyInit] = this.initProps;
            if (this.nonInitProps != null)
                this.DataSource.State[this.keyNonInit] = this.nonInitProps.Save();
		}

        /// <summary>
        /// Keys are prefixed with the resource key so several resources can share one data source
        /// state store.
        /// </summary>
        private string keyInit
        {
            get { return this.key + "MapResourceInit"; }
        }

        private string keyNonInit
        {
            get { return this.key + "MapResourceNonInit"; }
        }



		#endregion

	}

}
