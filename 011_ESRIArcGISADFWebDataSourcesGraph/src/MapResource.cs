/*
 * A map resource that keeps its graphics data set, map information and display settings in two
 * lazily built property bags. Each bag can be stored in the data source's State dictionary, and
 * restored from it, under keys made from the type, name and resource definition. The graphics bag
 * is stored as an object, while the display settings are turned into a string by Save and rebuilt
 * by Restore. The accessors first look in State, then build defaults, and they hook the settings'
 * visibility event so that visible client-rendered layers are queued for refresh. ReadXml and
 * WriteXml round-trip the same fields as attributes, plus DataSource and MapInformation child
 * elements.
 */
namespace ESRI.ArcGIS.ADF.Web.DataSources.Graphics
{
	using System;
	using System.Globalization;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	using ESRI.ArcGIS.ADF.Web;
	using ESRI.ArcGIS.ADF.Web.DataSources;

	[Serializable]
	public class MapResource : IMapResource, IXmlSerializable
	{
		// nested class for properties that must be serialized on round trip
		[Serializable]
		private class RequiresInitProps
		{
			public Display.Graphics.GraphicsDataSet Graphics { get; set;}
			public IMapInformation MapInformation { get;set;}
		}

		[Serializable]
		private class RequiresNoInitProps
		{
			public DisplaySettings DisplaySettings { get; set;}

			/// <summary>
			/// Returns the settings' string form, or null when there are none; SaveState stores
			/// this string under keyNonInit.
			/// </summary>
			public object Save()
			{
				if (DisplaySettings != null)
					return DisplaySettings.ToString();
				return null;
			}

			/// <summary>
			/// A non-string or empty value still yields a bag, with null DisplaySettings, so
			/// NonInitProps keeps that bag instead of building default settings.
			/// </summary>
			static public RequiresNoInitProps Restore(object o)
			{
				RequiresNoInitProps result = new RequiresNoInitProps();
				string str = o as string;
				if (!string.IsNullOrEmpty(str))
					result.DisplaySettings = new DisplaySettings(str);
				return result;
			}
		}

		private RequiresInitProps initProps = null;
		private RequiresInitProps InitProps
		{
			get
			{
				// check if the initProps have been restored from saved state
				if  (initProps == null)
				{
					// Without a data source or its State, nothing can be restored, so defaults are
					// built below.
					if(dataSource != null && dataSource.State != null)
					{
						object o = dataSource.State[keyInit];
						if (o != null)
						{
							// Direct cast: the entry under keyInit is expected to be the bag that
							// SaveState wrote, and any other type throws InvalidCastException.
							initProps = (RequiresInitProps)o;
						}
					}
				}

				// if we still don't have the props, then create new ones
				if (initProps == null)
				{
					initProps = new RequiresInitProps();
					initProps.Graphics = new Display.Graphics.GraphicsDataSet();
					// MapInformation is built over the same GraphicsDataSet instance, so both
					// views share one data set.
					initProps.MapInformation = new MapInformation(initProps.Graphics);
					// Reading DisplaySettings here may itself restore or create NonInitProps; its
					// image descriptor seeds the new data set.
					if (DisplaySettings != null)
					{
						initProps.Graphics.ImageDescriptor = DisplaySettings.ImageDescriptor;
					}
				}
				return initProps;
			}
		}

		private RequiresNoInitProps nonInitProps = null;
		private RequiresNoInitProps NonInitProps
		{
			get
			{
				// check if the nonInitProps have been restored from saved state
				if  (nonInitProps == null)
				{
					if(dataSource != null && dataSource.State != null)
					{
						object o = dataSource.State[keyNonInit];
						if (o != null)
						{
							nonInitProps = RequiresNoInitProps.Restore(o);
							// Restored settings are a fresh object, so the handler must be
							// attached again, or visibility changes would not mark layers for
							// refresh.
							if (nonInitProps.DisplaySettings != null)
								nonInitProps.DisplaySettings.VisibilityChanged += new EventHandler(displaySettings_VisibilityChanged);
						}
					}
				}

				// if we still don't have the props, then create new ones
				if (nonInitProps == null)
				{
					nonInitProps = new RequiresNoInitProps();
					nonInitProps.DisplaySettings = new DisplaySettings();
					nonInitProps.DisplaySettings.VisibilityChanged += new EventHandler(displaySettings_VisibilityChanged);
				}

				return nonInitProps;
			}
		}

		private bool initialized = false;

		private IGISDataSource dataSource = null;
		private string _key = null;

		private string name = string.Empty;
		private string resourceDefinition = string.Empty;
		private int timeout = 1000;
		private GISFunctionalityCollection functionalities = new GISFunctionalityCollection();

		#region constructors

		public MapResource()
		{
		}

		public MapResource(string name, GISDataSource dataSource)
		{
			this.name = name;
			this.dataSource = dataSource;
		}

		#endregion

		#region properties
		public Display.Graphics.GraphicsDataSet Graphics
		{
			get
			{
				return InitProps.Graphics;
			}
			set
			{
				InitProps.Graphics = value;
				// A data set assigned without an image descriptor inherits the one from the
				// current display settings.
				if (InitProps.Graphics.ImageDescriptor == null && DisplaySettings != null)
				{
					InitProps.Graphics.ImageDescriptor = DisplaySettings.ImageDescriptor;
				}
			}
		}

		[XmlElement(typeof(MapInformation))]
		public IMapInformation MapInformation
		{
			get
			{
				return InitProps.MapInformation;
			}
			set
			{
				InitProps.MapInformation = value;
			}
		}

		public DisplaySettings DisplaySettings
		{
			get
			{
				return this.NonInitProps.DisplaySettings;
			}
			set
			{
				NonInitProps.DisplaySettings = value;
				if (value != null)
				{
					// Only the new settings get the handler; null is stored without one.
					value.VisibilityChanged += new EventHandler(displaySettings_VisibilityChanged);
				}
			}
		}

		void displaySettings_VisibilityChanged(object sender, EventArgs e)
		{ 
			if (Graphics != null)
			{
				foreach (Display.Graphics.GraphicsLayer gl in Graphics.Tables)
				{
					// Only layers that are both rendered on the client and visible get a Refresh
					// entry in TableChanges; the others are left untouched.
					if (gl.RenderOnClient && gl.Visible)
						Graphics.TableChanges.Add(new System.ComponentModel.CollectionChangeEventArgs(System.ComponentModel.CollectionChangeAction.Refresh, gl));
				}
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

		public string ResourceDefinition
		{
			get
			{
				return resourceDefinition;
			}
			set
			{
				resourceDefinition = value;
			}
		}

		[XmlElement(typeof(GISDataSource))]
		public IGISDataSource DataSource
		{
			get
			{
				return dataSource;
			}
			set
			{
				dataSource = value;
			}
		}

		[XmlIgnore]
		public GISFunctionalityCollection Functionalities
		{
			get
			{
				return functionalities;
			}
			set
			{
				functionalities = value;
			}
		}

		#endregion

		#region Functionality
		/// <summary>
		/// Reports support for exactly the three types that CreateFunctionality can build.
		/// </summary>
		public bool SupportsFunctionality(Type functionalityType)
		{
			if (functionalityType == typeof(IMapFunctionality))
			{
				return true;
			}

			if (functionalityType == typeof(IMapTocFunctionality))
			{
				return true;
			}
			if (functionalityType == typeof(IQueryFunctionality))
			{										
				return true;
			}
			
			return false;
		}

		public IGISFunctionality CreateFunctionality(Type functionalityType, string functionalityName)
		{
			IGISFunctionality functionality = null;

			#region Using the Factory to create the exact functionality thats been asked for!!!!!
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
			else
			{
				// Any other type, including null, ends here because none of the typeof comparisons
				// match.
				throw new ArgumentException(ResourceUtility.GetResourceString("MapResourceFunctionalityType"));
			} 
			#endregion
		
			return functionality;
		}
		#endregion

		public bool Initialized
		{
			get
			{
				return initialized;
			}
		}

		public void LoadState() {}

		/// <summary>
		/// Only sets the flag; no data is loaded.
		/// </summary>
		public void Initialize()
		{
			initialized = true;
		}

		public int ValidationTimeout
		{
			get
			{
				return timeout;
			}
			set
			{
				timeout = value;
			}
		}

		public void SaveState()
		{
			if (dataSource == null)
				return;
			if (dataSource.State == null)
				return;
			// Uses the fields rather than the properties, so saving never creates bags that were
			// never touched.
			if (initProps != null)
				dataSource.State[keyInit] = initProps;
			if (nonInitProps != null)
				dataSource.State[keyNonInit] = nonInitProps.Save();
		}
		public void ClearState()
		{
			if (DataSource == null)
				return;
			if (DataSource.State == null)
				return;
			// Entries are set to null rather than removed; the getters treat null as absent. Bags
			// already held in memory are kept.
			DataSource.State[keyInit] = null;
			DataSource.State[keyNonInit] = null;
		}

		public void Dispose()
		{
			// Detaches the handler and drops both bags; the next access rebuilds them from State
			// or from defaults.
			initialized = false;

			if (nonInitProps != null && nonInitProps.DisplaySettings != null)
			{
				nonInitProps.DisplaySettings.VisibilityChanged -= displaySettings_VisibilityChanged;
			}

			initProps = null;
			nonInitProps = null;
		}

		string key
		{
		    get
		    {
		        // Computed once and cached, so later changes to Name or ResourceDefinition do not
		        // change the State keys; for example, the name "G" with an empty definition gives
		        // the full type name followed by ":G:".
		        if (_key == null)
		        {
		            _key = string.Format(CultureInfo.InvariantCulture, 
		                "{0}:{1}:{2}",
                        GetType(), 
		                Name, 
		                ResourceDefinition);
		        }
                return _key;
		    }
		}

		private string keyInit
		{
			get
			{
				return key + "MapResourceInit";
			}
		}

		private string keyNonInit
		{
			get
			{
				return key + "MapResourceNonInit";
			}
		}

		#region IXmlSerializable Members

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			Name = reader.GetAttribute("Name");
			ResourceDefinition = reader.GetAttribute("ResourceDefinition");
			// TryParse sets the out field to its default on a missing or bad attribute, so timeout
			// becomes 0 and initialized becomes false.
			int.TryParse(reader.GetAttribute("ValidationTimeout"), out timeout);
			bool.TryParse(reader.GetAttribute("Initialized"), out initialized);
			string displaySettingString = reader.GetAttribute("DisplaySettings");
			// Goes through the property so the visibility handler is attached to the new settings.
			if (displaySettingString != null)
				DisplaySettings = new DisplaySettings(displaySettingString);
			if (!reader.IsEmptyElement)
			{
				// Moves onto the first child; DataSource is checked before MapInformation, so the
				// children are read only in that order.
				reader.Read();
				if (reader.Name == "DataSource")
				{
					DataSource = new GISDataSource();
					((GISDataSource)(DataSource)).ReadXml(reader);
				}
				if (reader.Name == "MapInformation")
				{
					// Built over the current Graphics, which may create InitProps and its default
					// data set first.
					MapInformation mapInformation = new MapInformation(Graphics);
					mapInformation.ReadXml(reader);
					MapInformation = mapInformation;
				}
			}
			// Advances past the empty element, or past wherever the child readers stopped, so the
			// caller continues from there.
			reader.Read();
		}

		public void WriteXml(XmlWriter writer)
		{
			if (Name != null)
				writer.WriteAttributeString("Name", Name);
			if (ResourceDefinition != null)
				writer.WriteAttributeString("ResourceDefinition", ResourceDefinition);
			writer.WriteAttributeString("ValidationTimeout", ValidationTimeout.ToString());
			// The ToString values of the timeout and the flag are what ReadXml parses back.
			writer.WriteAttributeString("Initialized", Initialized.ToString());
			if (DisplaySettings != null)
				writer.WriteAttributeString("DisplaySettings", DisplaySettings.ToString());

			// The data source is written only when it implements IXmlSerializable; otherwise no
			// DataSource element appears.
			IXmlSerializable xmlSerializable = DataSource as IXmlSerializable;
			if (xmlSerializable != null)
			{
				writer.WriteStartElement("DataSource");
				xmlSerializable.WriteXml(writer);
				writer.WriteEndElement();
			}

			xmlSerializable = MapInformation as IXmlSerializable;
			if (xmlSerializable != null)
			{
				writer.WriteStartElement("MapInformation");
				xmlSerializable.WriteXml(writer);
				writer.WriteEndElement();
			}
		}

		#endregion
	}
}
