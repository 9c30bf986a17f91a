using System;
namespace ESRI.ArcGIS.ADF.IMS.Administration
{
	/// <summary>
	/// A class to expose configuration settings
	/// </summary>
	[Serializable()]
	public class ConfigurationParameters
	{
		/// <summary>
		/// Left null by the parameterless constructor and by the three-argument one when passed
		/// null; only the one-envelope constructor creates a default Environment.
		/// </summary>
		private Environment environment;
		private ESRI.ArcGIS.ADF.IMS.Geometry.Envelope recommendedMaxExtent;
		private ESRI.ArcGIS.ADF.IMS.Geometry.Envelope defaultExtent;
		bool allowDynamicLayers;
		bool allowDynamicLayerQuery;
		bool streamOutput;
		private ESRI.ArcGIS.ADF.IMS.Carto.MapUnits mapUnits;
		bool saveLegend;
		/// <summary>
		/// Starts at 64 with every constructor; the setter rejects anything below the lower bound
		/// passed to RangeValidator.
		/// </summary>
		double imageGeneralization = 64;
		/// <summary>
		/// Constructor
		/// </summary>
		public ConfigurationParameters()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="defaultExtent">The default extent</param>
		public ConfigurationParameters(ESRI.ArcGIS.ADF.IMS.Geometry.Envelope defaultExtent)
		{
			// The one-envelope constructor builds its own Environment and leaves
			// RecommendedMaxExtent null.
			this.environment = new Environment(true);
			this.defaultExtent = defaultExtent;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="environment">The environment</param>
		/// <param name="recommendedMaxExtent">The recommended maximum extent</param>
		/// <param name="defaultExtent">The default extent</param>
		public ConfigurationParameters(Environment environment,ESRI.ArcGIS.ADF.IMS.Geometry.Envelope recommendedMaxExtent, ESRI.ArcGIS.ADF.IMS.Geometry.Envelope defaultExtent)
		{
			// Stores the caller's objects as given, so later changes to these envelopes show
			// through this instance.
			this.environment = environment;
			this.recommendedMaxExtent = recommendedMaxExtent;
			this.defaultExtent = defaultExtent;
		}
		/// <summary>
		/// Indicate if the supplied MapServer should save the legend information for the current display request into cache in order to maintain the exact state of the displayed legend.
		/// </summary>
		public bool SaveLegend
		{
			get
			{
				return saveLegend;
			}
			set
			{
				saveLegend = value;
			}
		}
		/// <summary>
		/// Change the level of detail of the feature geometry displayed in a map. The default value of imageGeneralization is 64.
		/// </summary>
		public double ImageGeneralization
		{
			get
			{
				return imageGeneralization;
			}
			set
			{
				// Validation runs before the assignment, so a rejected value leaves the previous
				// generalization in place.
				RangeValidator.Validate(0,value);
				imageGeneralization = value;
			}
		}
		/// <summary>
		/// Map units to use for cartographic display
		/// </summary>
		public ESRI.ArcGIS.ADF.IMS.Carto.MapUnits MapUnits
		{
			get
			{
				return mapUnits;
			}
			set
			{
				mapUnits = value;
			}
		}
		/// <summary>
		/// Indicate if the supplied MapServer should stream the output to the client or save the output locally and return the path to the output
		/// </summary>
		public bool StreamOutput
		{
			get {return streamOutput;}
			set {streamOutput = value;}
		}
		/// <summary>
		/// The default extent of the map if no extent was requested
		/// </summary>
		public ESRI.ArcGIS.ADF.IMS.Geometry.Envelope DefaultExtent
		{
			get
			{
				return defaultExtent;
			}
			set
			{
				defaultExtent = value;
			}
		}
		/// <summary>
		/// Indicate if the supplied MapServer is enabled for dynamic layers to be added along with the map resource. For antispatial requests dynamic layers are ignored.
		/// </summary>
		public bool AllowDynamicLayers
		{
			get {return allowDynamicLayers;}
			set {allowDynamicLayers = value;}
		}
		/// <summary>
		/// Indicate if the supplied MapServer is enabled for dynamic layer queries. For antispatial requests dynamic layers are ignored.
		/// </summary>
		public bool AllowDynamicLayerQuery
		{
			get {return allowDynamicLayerQuery;}
			set {allowDynamicLayerQuery = value;}
		}

		/// <summary>
		/// The identity of an application. This identity can determine which operations or service are available to you
		/// </summary>
		public Environment Environment
		{
			get
			{
				return environment;
			}
			set
			{
				environment = value;
			}
		}
		/// <summary>
		/// A recommended maximum extent that a user should be able to navigate to
		/// </summary>
		public ESRI.ArcGIS.ADF.IMS.Geometry.Envelope RecommendedMaxExtent
		{
			get
			{
				return recommendedMaxExtent;
			}
			set
			{
				recommendedMaxExtent = value;
			}
		}
	}
}
