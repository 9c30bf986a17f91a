using System;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.ArcGISServer;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	[Serializable]
	public class ImageMapFunctionality : IMapFunctionality, IGISFunctionality
	{
		public ImageMapFunctionality(string name, ImageResourceBase resource)
		{
			this.name = name;
			this.resource = resource;
		}

		/// <summary>
		/// Leaves name and resource null; Resource must be assigned before any member that reads
		/// state or the image resource.
		/// </summary>
		public ImageMapFunctionality() { }

		public ImageResourceBase ImageResource
		{
			get
			{
				// Null when Resource is not an ImageResourceBase, which the unit lookup treats as
				// failure.
				return Resource as ImageResourceBase;
			}
		}

		#region IMapFunctionality Members

		/// <summary>
		/// Every layer, scale, rotation and state-transfer member here throws
		/// NotSupportedException, and none of them is listed by Supports.
		/// </summary>
		public void ApplyStateToDataSourceObjects()
		{
			throw new NotSupportedException();
		}
		
		public bool GetLayerVisibility(string layerID)
		{
			throw new NotSupportedException();
		}

		public void GetLayers(out string[] layerIDs, out string[] layerNames)
		{
			throw new NotSupportedException();
		}

		public double GetScale(ESRI.ArcGIS.ADF.Web.Geometry.Envelope extent, int mapWidth, int mapHeight)
		{
			throw new NotSupportedException();
		}

		public void GetStateFromDataSourceObjects()
		{
			throw new NotSupportedException();
		}

		public void GetVisibleScale(string layerID, out double minScale, out double maxScale)
		{
			throw new NotSupportedException();
		}

		public double Rotation
		{
			get { throw new NotSupportedException(); }
		}

		public void SetLayerVisibility(string layerID, bool visible)
		{
			throw new NotSupportedException();
		}
			
		public Units Units
		{
			get
			{
				// The success flag is discarded, so a failed lookup yields Units.Unknown rather
				// than an error.
				Units units = Units.Unknown;
				Web.SpatialReference.SpatialReferenceInfo spatialRef = null;
				getUnitsAndSpatialReference(out units, out spatialRef);
				return units;
			}
		}

		/// <summary>
		/// Returns true only when a unit name and conversion factor are parsed and mapped to a
		/// known Units value; spatialRef is set whenever the converted reference is non-null, even
		/// if units stay Unknown.
		/// </summary>
		private bool getUnitsAndSpatialReference(out Units units, out Web.SpatialReference.SpatialReferenceInfo spatialRef)
		{
			bool getUnitsSucceeded = false;
			units = Units.Unknown;
			spatialRef = null;

			// Only an EnvelopeN extent is inspected; any other extent type leaves units Unknown
			// and the result false.
			if ((ImageResource != null) && (ImageResource.ImageServiceInfo != null) && (ImageResource.ImageServiceInfo.Extent is EnvelopeN)) // Read the units from the Extent's SR.
			{
				EnvelopeN extent = ImageResource.ImageServiceInfo.Extent as EnvelopeN;
				if (extent.SpatialReference != null)
				{
					SpatialReference.SpatialReference adfSpatialRef = ESRI.ArcGIS.ADF.ArcGISServer.Converter.ToAdfSpatialReference(extent.SpatialReference);
					string definition = null;

					if (adfSpatialRef != null) 
					{
						spatialRef = adfSpatialRef.CoordinateSystem;

						// Only these two coordinate system kinds supply a definition string; any
						// other kind leaves definition null and the lookup fails.
						if (adfSpatialRef.CoordinateSystem is SpatialReference.DefinitionSpatialReferenceInfo)
						{
							definition = ((SpatialReference.DefinitionSpatialReferenceInfo)adfSpatialRef.CoordinateSystem).Definition;
						}
						else if (adfSpatialRef.CoordinateSystem is SpatialReference.IDDefinitionSpatialReferenceInfo)
						{
							definition = ((SpatialReference.IDDefinitionSpatialReferenceInfo)adfSpatialRef.CoordinateSystem).Definition;
						}
					}

					if (!string.IsNullOrEmpty(definition))
					{
						//Note that definition strings can have multiple UNIT[] nodes. (e.g.  PROJCS[ GEOGCS[ UNIT[] ] UNIT[] ) we want the last one.
						Regex regex = new Regex("UNIT\\[\"[a-zA-Z0-1_]+\",\\d*\\.\\d+\\]");
						MatchCollection undCollection = regex.Matches(definition);
						string unit = null;
						if (undCollection != null && undCollection.Count > 0)
						{
							Match lastUndNode = undCollection[undCollection.Count - 1];
							if (lastUndNode != null)
							{
								unit = lastUndNode.Value;
							}
						}
						if (!string.IsNullOrEmpty(unit))
						{
							//UNIT[ "{strUnitOfMeasure}", ( {dblConversionFactor} | {esriUnitType} ) ]
							//get strUnitOfMeasure
							string strUnitOfMeasure = string.Empty;
							// For UNIT["Meter",1.0]: the first quote is at index 5, so start is 6,
							// and the last quote is at 11, giving "Meter".
							int start = unit.IndexOf('"') + 1;
							int end = unit.LastIndexOf('"');
							if (end > start && end > -1)
							{
								strUnitOfMeasure = unit.Substring(start, end - start);
							}

							//get dblConversionFactor
							int start1 = unit.IndexOf(',') + 1;
							// Same example: the comma is at 12, so start1 is 13, and the closing
							// bracket is at 16, giving the factor text "1.0".
							int end1 = unit.LastIndexOf(']');
							if (end1 > start1 && end1 > -1)
							{
								string dblConversionFactor = unit.Substring(start1, end1 - start1);
								// Both parts must be non-empty before mapping; otherwise units
								// stay Unknown and the result false.
								if (!string.IsNullOrEmpty(dblConversionFactor) && !string.IsNullOrEmpty(strUnitOfMeasure))
								{
									units = getUnitsFromUnitString(strUnitOfMeasure, dblConversionFactor, out getUnitsSucceeded);
								}
							}
						}
					}
				}
			}
			return getUnitsSucceeded;
		}

		/// <summary>
		/// Compares factors as exact text, not numbers: "1.00" or "1" does not equal "1.0" and
		/// yields Unknown with compareSucceeded false. Degree matches on the name alone, whatever
		/// the factor.
		/// </summary>
		private Units getUnitsFromUnitString(string unit, string factor_b, out bool compareSucceeded)
		{
			compareSucceeded = true;
			
			if (string.Compare(unit, "Degree", true) == 0)
				return Units.DecimalDegrees;
			
			// A factor of 1.0 is accepted only for Meter; any other name with that factor falls
			// through to Unknown. Every other factor maps by its value alone, ignoring the unit
			// name.
			if ("1.0".Equals(factor_b)) 
			{
				if (string.Compare(unit, "Meter", true) == 0)
					return Units.Meters;
			}
			else
			{
				if ("0.01".Equals(factor_b))
					return Units.Centimeters;
				else if ("0.1".Equals(factor_b))
					return Units.Decimeters;
				else if ("0.3048".Equals(factor_b))
					return Units.Feet;
				else if ("0.0254".Equals(factor_b))
					return Units.Inches;
				else if ("1000.0".Equals(factor_b))
					return Units.Kilometers;
				else if ("1609.347218694438".Equals(factor_b))
					return Units.Miles;
				else if ("0.001".Equals(factor_b))
					return Units.Millimeters;
				else if ("1853.248".Equals(factor_b))
					return Units.NauticalMiles;
				else if ("0.9144".Equals(factor_b))
					return Units.Yards;
			}
			compareSucceeded = false;
			return Units.Unknown;
		}

		#endregion

		#region IGISFunctionality Members

		string name;
		/// <summary>
		/// Not serialized, so a deserialized instance has a null resource until Resource is set
		/// again; both the state key and the state holder depend on it.
		/// </summary>
		[NonSerialized]
		IGISResource resource;
		bool initialized = false;
		/// <summary>
		/// Created lazily by NonInitProps; SaveState writes it only if it was created.
		/// </summary>
		RequiresNoInitProps nonInitProps;

		/// <summary>
		/// Holds the settings that need no initialization; they round-trip through the data source
		/// state as a Hashtable.
		/// </summary>
		[Serializable]
		private class RequiresNoInitProps
		{
			public bool MaintainsState { get; set; }
			public Web.DisplaySettings DisplaySettings { get; set; }
			public Web.SpatialReference.SpatialReference SpatialReference { get; set; }

			public RequiresNoInitProps() { }

			/// <summary>
			/// DisplaySettings is stored as its string form and rebuilt through the string
			/// constructor in Restore, while the spatial reference is stored as the object itself.
			/// </summary>
			public object Save()
			{
				Hashtable hashtable = new Hashtable();
				hashtable["DisplaySettings"] = DisplaySettings == null ? null : DisplaySettings.ToString();
				hashtable["MaintainsState"] = MaintainsState;
				hashtable["SpatialReference"] = SpatialReference;
				return hashtable;
			}

			public static RequiresNoInitProps Restore(object o)
			{
				RequiresNoInitProps props = new RequiresNoInitProps();
				// Anything other than a Hashtable yields defaults: MaintainsState false and null
				// settings.
				if (o is Hashtable)
				{
					Hashtable hashtable = o as Hashtable;
					string displaySettings = hashtable["DisplaySettings"] as string;
					if (!string.IsNullOrEmpty(displaySettings))
						props.DisplaySettings = new Web.DisplaySettings(displaySettings);
					props.MaintainsState = (bool)hashtable["MaintainsState"];
					props.SpatialReference = hashtable["SpatialReference"] as Web.SpatialReference.SpatialReference;
				}
				return props;
			}
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[XmlIgnore]
		public IGISResource Resource
		{
			get { return resource; }
			set { resource = value; }
		}

		public bool Initialized
		{
			get { return initialized; }
		}

		/// <summary>
		/// Only sets a flag; LoadState does nothing either, because state is restored lazily by
		/// NonInitProps.
		/// </summary>
		public void Initialize()
		{
			initialized = true;
		}

		public void LoadState()
		{
			//do nothing
		}

		/// <summary>
		/// Names are matched exactly and case-sensitively; Units is supported only while the unit
		/// lookup currently succeeds.
		/// </summary>
		public bool Supports(string operation)
		{
			switch (operation)
			{
				case "DrawExtent":
				case "GetCopyrightText":
				case "DisplaySettings":
				case "MaintainsState":
				case "SpatialReference":
					return true;
				case "Units":
					{
						Units outUnits;
						ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReferenceInfo outSpatialRef;						
						return getUnitsAndSpatialReference(out outUnits, out outSpatialRef);
					}
				default:
					return false;
			}
		}

		#endregion

		/// <summary>
		/// On first access, restores the holder from the data source state under key when resource,
		/// data source and state are all present and an entry exists; otherwise it starts from
		/// defaults. The result is cached, so later changes to the state table are not seen.
		/// </summary>
		private RequiresNoInitProps NonInitProps
		{
			get
			{
				if (nonInitProps == null)
				{
					if (Resource != null &&
						Resource.DataSource != null &&
						Resource.DataSource.State != null)
					{
						object o = Resource.DataSource.State[key];
						if (o != null)
							nonInitProps = RequiresNoInitProps.Restore(o);
					}
					if (nonInitProps == null)
						nonInitProps = new RequiresNoInitProps();
				}
				return nonInitProps;
			}
		}

		/// <summary>
		/// Returns without writing when there is no state table, and when the holder was never
		/// touched, leaving any existing entry unchanged.
		/// </summary>
		public void SaveState()
		{
			if (resource == null ||
				resource.DataSource == null ||
				resource.DataSource.State == null)
				return;
			if (nonInitProps != null)
				resource.DataSource.State[key] = nonInitProps.Save();
		}

		public void Dispose()
		{
			initialized = false;
		}

		/// <summary>
		/// Has the form "ResourceType:ResourceName,FunctionalityType:Name", so two functionalities
		/// of the same type and name on the same resource share one state entry. It dereferences
		/// resource, which both callers check first.
		/// </summary>
		private string key
		{
			get
			{
				return string.Format("{0}:{1},{2}:{3}",
					resource.GetType().ToString(),
					resource.Name,
					this.GetType().ToString(),
					name);
			}
		}

		public bool MaintainsState 
		{
			get
			{
				return NonInitProps.MaintainsState;
			}
			set
			{
				NonInitProps.MaintainsState = value;
			}
		}

		[XmlIgnore]
		public WebControl WebControl 
		{
			get { return webControl; } 
			set { webControl = value; } 
		}
		[NonSerialized]
		WebControl webControl;

		#region IImageMapFunctionality Members

		/// <summary>
		/// With MaintainsState, reads and writes go to a per-functionality clone of the resource's
		/// settings held in the state holder; without it, they go straight to the resource, and the
		/// getter returns null when there is no image resource.
		/// </summary>
		public Web.DisplaySettings DisplaySettings
		{
			get
			{
				if (MaintainsState)
				{
					if (NonInitProps.DisplaySettings == null && ImageResource != null)
						NonInitProps.DisplaySettings = (Web.DisplaySettings)ImageResource.DisplaySettings.Clone();
					return NonInitProps.DisplaySettings;
				}
				else
				{
					if (ImageResource != null)
						return ImageResource.DisplaySettings;
					return null;
				}
			}
			set
			{
				if (MaintainsState)
					NonInitProps.DisplaySettings = value;
				else if (ImageResource != null)
					ImageResource.DisplaySettings = value;
			}
		}

		/// <summary>
		/// Expects DisplaySettings and ImageResource to be set.
		/// </summary>
		public Web.MapImage DrawExtent(Web.Geometry.Envelope extentToDraw)
		{
			ImageType type = ArcGISServer.Converter.ToImageType(DisplaySettings.ImageDescriptor);
			// SVGZ is swapped for PNG24 only in the requested type; the returned image still gets
			// the descriptor's own format as its content type.
			if (type.ImageFormat == esriImageFormat.esriImageSVGZ)
				type.ImageFormat = esriImageFormat.esriImagePNG24;

			GeoImageDescription desc = ImageResource.ImageResourceDefinition.GetGeoImageDescription(extentToDraw, DisplaySettings.ImageDescriptor.Width, DisplaySettings.ImageDescriptor.Height);

			rstPixelType pixelType = desc.PixelType;
			// For PT_U2 and PT_USHORT pixel data, JPG, BMP and GIF requests become PNG; other
			// formats pass through.
			if (pixelType == rstPixelType.PT_U2 || pixelType == rstPixelType.PT_USHORT)
			{
				if (type.ImageFormat == esriImageFormat.esriImageJPG ||
					type.ImageFormat == esriImageFormat.esriImageBMP ||
					type.ImageFormat == esriImageFormat.esriImageGIF)
					type.ImageFormat = esriImageFormat.esriImagePNG;
			}

			// The scaled export is tried until the resource is marked Is93Final; the flag lives on
			// the resource, so once it is set every later draw skips straight to ExportImage.
			if (!ImageResource.Is93Final)
			{
				try
				{
					ESRI.ArcGIS.ADF.ArcGISServer.MapImage agsMap = ImageResource.ImageServerProxy.ExportScaledImage(desc, type);
					Web.MapImage adfMap = ArcGISServer.Converter.ToAdfMapImage(agsMap, DisplaySettings.ImageDescriptor.ImageFormat);
					return adfMap;
				}
				catch (Exception e)
				{
					// On failure, a service version below 9.31 marks the resource and falls
					// through to the ExportImage path; otherwise the exception is rethrown.
					if (ImageResourceBase.GetVersion(ImageResource.DataSource.DataSourceDefinition,
						ImageResource.Service,
						string.IsNullOrEmpty(ImageResource.DataSource.Identity) ?
							null :
							ESRI.ArcGIS.ADF.Identity.FromString(ImageResource.DataSource.Identity)) < 9.31)
						ImageResource.Is93Final = true;
					else
						throw e;
				}
			}
			if (ImageResource.Is93Final)
			{
				// The adjusted envelope becomes both the request extent and the extent of the
				// returned image.
				Web.Geometry.Envelope adjustedExtent = Web.NavigationUtility.AdjustExtent(extentToDraw, DisplaySettings.ImageDescriptor.Width, DisplaySettings.ImageDescriptor.Height);
				desc.Extent = (Envelope)ESRI.ArcGIS.ADF.ArcGISServer.Converter.FromAdfEnvelope(adjustedExtent);
				ImageResult agsMap = ImageResource.ImageServerProxy.ExportImage(desc, type);
				Web.MapImage adfMap = ToAdfMapImage(agsMap, DisplaySettings.ImageDescriptor.ImageFormat, adjustedExtent);
				return adfMap;
			}
			return null;

		}

		/// <summary>
		/// Keeps the URL, and adds the bytes with their content type only when bytes came back;
		/// ImageScale is NaN because no scale is computed here.
		/// </summary>
		private static Web.MapImage ToAdfMapImage(ImageResult agsMap, Web.ImageFormat imageFormat, Web.Geometry.Envelope extent)
		{
			Web.MimeData mimeData = null;
			if (agsMap.ImageData != null && agsMap.ImageData.Length > 0)
			{
				mimeData = new ESRI.ArcGIS.ADF.Web.MimeData();
				mimeData.Bytes = agsMap.ImageData;
			}
			Web.MapImage adfMap = new ESRI.ArcGIS.ADF.Web.MapImage(agsMap.ImageURL, mimeData, null);

			if (adfMap.MimeData != null)
			{
				adfMap.MimeData.SetContentType(imageFormat);
			}
			adfMap.ImageExtent = extent;
			adfMap.ImageScale = double.NaN;
			return adfMap;
		}

		public Dictionary<string, string> GetCopyrightText()
		{
			string copyrightText = ImageResource.ImageServiceInfo.CopyrightText;

			if (string.IsNullOrEmpty(copyrightText))
				return null;

			Dictionary<string, string> idTextTable = new Dictionary<string, string>();
			idTextTable.Add(string.Empty, copyrightText);
			return idTextTable;
		}

		/// <summary>
		/// Unlike DisplaySettings, this is kept in the state holder whatever MaintainsState says,
		/// lazily defaulting to the resource's map information spatial reference.
		/// </summary>
		public Web.SpatialReference.SpatialReference SpatialReference
		{
			get
			{
				if ((NonInitProps.SpatialReference == null) && (ImageResource != null))
					NonInitProps.SpatialReference = ImageResource.MapInformation.DefaultSpatialReference;
				return NonInitProps.SpatialReference;
			}
			set
			{
				NonInitProps.SpatialReference = value;
			}
		}

		#endregion
	}
}
