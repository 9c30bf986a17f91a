using System;
using System.Xml;

using ESRI.ArcGIS.ADF.Connection.IMS;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Geocode;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.Axl.Serializer;

namespace ESRI.ArcGIS.ADF.IMS.Axl
{
	/// <summary>
	/// The Marshaler class is used to marshal .NET ADF request objects to AXL, send those objects 
	/// to ArcIMS, and then marshal the ArcXML response back to .NET ADF objects.
	/// </summary>
	internal class ServiceInfoMarshaler
	{
		#region internal variables

		private MapService mapService;


		private ushort screenDpi;
		private bool relativeScale = false;
		private IMSServerConnection connection;

		// This variable is used to cache an important piece of information:  whether any of the layers in the map
		// service are geocodable.  If it is the case that no layers are geocodable, then there is no need to 
		// perform a second geocode:GET_SERVICE_INFO request.
		private bool hasAtLeastOneGeocodableLayer = false;

		// switches that control the results marshaled back from ArcIMS.
		private bool loadRenderers = true;
		private bool loadFields = true;
		private bool loadLayerExtents = true;
		private bool loadExtensions = true;
		private string loadDataFrames = "#ALL#";

		#endregion internal variables

		#region Constructors
		public ServiceInfoMarshaler(IMSServerConnection Connection, InitializationParameters InitParameters)
		{
			// assign instance variables from function arguments
			this.screenDpi = InitParameters.ScreenDpi;
			this.loadRenderers = InitParameters.LoadRenderers;
			this.loadFields = InitParameters.LoadFields;
			this.loadLayerExtents = InitParameters.LoadLayerExtents;
			this.loadExtensions = InitParameters.LoadExtensions;
			this.loadDataFrames = InitParameters.LoadDataFrames;
			
			this.relativeScale = InitParameters.ReturnRelativeScales;

			this.connection = Connection;
		} 
		#endregion

		#region properties

		public ushort ScreenDpi
		{
			get { return screenDpi; }
			set { screenDpi = value; }
		}

		public bool LoadRenderers
		{
			get { return loadRenderers; }
			set { loadRenderers = value; }
		}

		public bool LoadFields
		{
			get { return loadFields; }
			set { loadFields = value; }
		}

		public bool LoadLayerExtents
		{
			get { return loadLayerExtents; }
			set { loadLayerExtents = value; }
		}

		public bool LoadExtensions
		{
			get { return loadExtensions; }
			set { loadExtensions = value; }
		}
		#endregion
		
		#region public functions

		/// <summary>
		/// This function is used to marshal a MapService from AXL.
		/// Builds a request and sends it to ArcIMS.  It then waits to get a response,
		/// and when it does, it marshals the AXL result back into .NET ADF objects. 
		/// </summary>
		public void Marshal(ref MapService mapService)
		{
			// HandleReponse and HandleGeocode both write into this instance, so it must be stored
			// before either runs.
			this.mapService = mapService;

			string request = this.BuildRequest();

			string response = connection.Send(request);
			// HandleReponse must run first. It sets hasAtLeastOneGeocodableLayer and reads the
			// service type from CAPABILITIES, and the check below depends on both.
			HandleReponse(response);


			// if any of the layers in the map service are geocodable, then do a second geocode:GET_SERVICE_INFO
			// request to the ArcIMS server.
			if (loadExtensions && hasAtLeastOneGeocodableLayer && mapService.Type != ServiceType.ArcMapServer)
			{
				// marshal over the second GET_SERVICE_INFO request.
				string response2 = connection.Send(request, "Geocode");

				// This only adds geocoder settings to layers already loaded from the first
				// response. Layer ids that match no loaded layer are skipped.
				HandleGeocode(response2);
			}
		}

		
		/// <summary>
		/// XmlConvert.ToString writes each flag as "true" or "false". Fields, envelopes, renderers
		/// and extensions are only returned when their flag is true.
		/// </summary>
		public string BuildRequest()
		{
			
			XmlDocument doc = AxlHelper.CreateRequestDocument();
			XmlNode request = doc.DocumentElement.FirstChild;


			// build GET_SERVICE_INFO
			XmlElement getServiceElm = doc.CreateElement("GET_SERVICE_INFO");
			request.AppendChild(getServiceElm);
			
			//dpi
			getServiceElm.SetAttribute("dpi", 
				XmlConvert.ToString(this.screenDpi));

			//fields
			getServiceElm.SetAttribute("fields",
				XmlConvert.ToString(this.loadFields));

			//envelope
			getServiceElm.SetAttribute("envelope",
				XmlConvert.ToString(this.loadLayerExtents));

			//symbologies
			getServiceElm.SetAttribute("renderer",
				XmlConvert.ToString(this.loadRenderers));

			//extensions
			getServiceElm.SetAttribute("extensions",
				XmlConvert.ToString(this.loadExtensions));

			//dataframeinfo
			getServiceElm.SetAttribute("dataframe", this.loadDataFrames);

			// The attribute is only written when relative scales are requested. When it is absent,
			// the server uses its own default.
			if (this.relativeScale)
				getServiceElm.SetAttribute("relativescale", 
					this.relativeScale.ToString().ToLower());

			//debug only ouput
			AxlHelper.OutputXmlDocToFile(doc, @"c:\temp\get_serviceinfo_request.xml");		

			return AxlHelper.DocToString(doc);
	
		}

		/// <summary>
		/// Any failure while parsing, including a server error raised by CheckAxlForErrors, is
		/// rethrown as a plain Exception that carries only the message text.
		/// </summary>
		private void HandleReponse(string response)
		{
			try
			{
				// read the response into a parsed XML document, check for errors,
				// and throw -off any exception that is encountered if there are any error messages.
				XmlDocument responseDoc = new XmlDocument();
				responseDoc.LoadXml(response);

				//debug only ouput
				AxlHelper.OutputXmlDocToFile(responseDoc, @"c:\temp\get_serviceinfo_response.xml");

				// This checks for server errors before anything is read, so an error response
				// never half-fills the map service.
				AxlHelper.CheckAxlForErrors(responseDoc);

				ImageDescriptor imageDescriptor = new ImageDescriptor();


				// read environment from the response
				XmlElement environmentAxl = (XmlElement)responseDoc.GetElementsByTagName("ENVIRONMENT")[0];
				// GetElementsByTagName(...)[0] gives null when the element is absent, so every
				// optional section is guarded this way.
				if (environmentAxl != null)
					mapService.setEnvironment(EnvironmentSerializer.ReadAxl(environmentAxl));

				// read IMAGELIMIT from the response
				XmlElement pixelLimitAxl = (XmlElement)responseDoc.GetElementsByTagName("IMAGELIMIT")[0];
				if (pixelLimitAxl != null)
					imageDescriptor.setPixelLimit(Convert.ToInt32(pixelLimitAxl.GetAttribute("pixelcount")));

				// read map service type from response
				XmlElement capabilities = (XmlElement)responseDoc.GetElementsByTagName("CAPABILITIES")[0];
				// An empty servertype leaves the type unchanged. The parse ignores case, and an
				// unknown name throws, which the catch below wraps.
				if (capabilities != null && 
					!(capabilities.GetAttribute("servertype") == string.Empty))
					mapService.setType((ServiceType)Enum.Parse(typeof(ServiceType),capabilities.GetAttribute("servertype"), true));

				// read properties
				XmlElement propertiesAxl = (XmlElement)responseDoc.GetElementsByTagName("PROPERTIES")[0];
				// read featurecoordsys
				if (propertiesAxl != null)
				{
					// The spatial reference is set before the envelopes are read, because each
					// envelope below copies it.
					mapService.setServiceSpatialReference(SpatialReferenceSerializer.ReadAxl((XmlElement)propertiesAxl.GetElementsByTagName("FEATURECOORDSYS")[0]));

					// read the envelopes from the response
					foreach (XmlElement envelopeElm in propertiesAxl.GetElementsByTagName("ENVELOPE"))
					{
						// parse the envelope the envelope
						if (envelopeElm.GetAttribute("name") == "Extent_Limit")
						{
							Envelope environmentEnvelope = (Envelope)GeometrySerializer.ReadAxl(envelopeElm, mapService.Environment);
							environmentEnvelope.SpatialReference = mapService.ServiceSpatialReference;
							mapService.setRecommendedMaxExtent(environmentEnvelope);
						}
						else if (envelopeElm.GetAttribute("name") == "Initial_Extent"
							|| envelopeElm.GetAttribute("name") == string.Empty)
						{
							// An unnamed ENVELOPE counts as the initial extent. If several
							// envelopes qualify, the last one read wins.
							Envelope initialEnvelope = (Envelope)GeometrySerializer.ReadAxl(envelopeElm, mapService.Environment);
							initialEnvelope.SpatialReference = mapService.ServiceSpatialReference;
							mapService.setDefaultExtent(initialEnvelope);
						}
					}

					// read background and transparent colors
					XmlElement background = (XmlElement)propertiesAxl.GetElementsByTagName("BACKGROUND")[0];
					if (background != null)
					{
						string colorStr = background.GetAttribute("color");
						string transColorStr = background.GetAttribute("transcolor");

						imageDescriptor.BackColor = AxlHelper.RgbStringToColor(colorStr);
						imageDescriptor.TransparentColor = AxlHelper.RgbStringToColor(transColorStr);
					}

					// Read the default map units from the response.
					// If the response does not specify any map units, then don't bother,
					// because there is no default in ArcIMS.
					XmlElement arcXmlMapUnits = (XmlElement)propertiesAxl.GetElementsByTagName("MAPUNITS")[0];
					if (arcXmlMapUnits != null)
					{
						string mapUnits = arcXmlMapUnits.GetAttribute("units");
                        // Any other unit string leaves the map units unset.
                        switch (mapUnits)
                        {
                            case "decimal_degrees": mapService.setMapUnits(MapUnits.Degrees); break;
                            case "feet": mapService.setMapUnits(MapUnits.Feet); break;
                            case "meters": mapService.setMapUnits(MapUnits.Meters); break;
                        }
					}

					// read legend
					XmlElement legendElm = (XmlElement)propertiesAxl.GetElementsByTagName("LEGEND")[0];
					if (legendElm != null)
						mapService.Legend = LegendSerializer.ReadAxl(legendElm);

					// read imagegeneralization mode
					XmlElement imageGeneralizationElm = (XmlElement)propertiesAxl.GetElementsByTagName("IMAGEGENERALIZATION")[0];
					if (imageGeneralizationElm != null)
					{
						string mode = imageGeneralizationElm.GetAttribute("mode");
						if (mode != string.Empty)
							imageDescriptor.setImageGeneralization(mode);
					}

					// read output method
					XmlElement outputElm = (XmlElement)propertiesAxl.GetElementsByTagName("OUTPUT")[0];
					if (outputElm != null)
					{
						string method = outputElm.GetAttribute("method");
						// Only the value "stream" changes the descriptor. Any other method keeps
						// the default.
						if(method == "stream")
							imageDescriptor.setIsStreamed(true);
					}
				}


				// read SERVICEINFO/LAYERINFO
				XmlNodeList layerInfoNodes = responseDoc.GetElementsByTagName("LAYERINFO");
				
				// read layers
				LayerCollection layers=null;
				layers = new LayerCollection();
				
				// This tracks whether any layer was read, so an empty collection can be replaced
				// by null below.
				bool loadedLayers = false;

				foreach (XmlElement layerInfoElm in layerInfoNodes)
				{
					// only read the SERVICEINFO/LAYERINFO elements, not the GETFEATURES/LAYERINFO elements (which contain the metadata for the layers that the query was fired against).
					if (layerInfoElm.ParentNode.Name == "SERVICEINFO")
					{
						// Layer parsing depends on mapService.Type, which is why CAPABILITIES is
						// read before this point.
						Layer layer = LayerSerializer.ReadAxl(layerInfoElm, mapService.Type, mapService.Environment);
						
						layers.Add(layer);
						loadedLayers = true;
						
						// read the extensions
                        // first, check that the layer is a feature layer.
						FeatureLayer featureLayer = layer as FeatureLayer;
						// With extensions off, no EXTENSION element is examined, so
						// hasAtLeastOneGeocodableLayer stays false and the second geocode request
						// is never sent.
						if (featureLayer != null && loadExtensions)
						{
							XmlNodeList extensions = layerInfoElm.GetElementsByTagName("EXTENSION");

							
							for (int i = 0; i < extensions.Count; i++)
							{
								XmlElement extensionElm = extensions[i] as XmlElement;
								string type = extensionElm.GetAttribute("type");

								if (type == "Geocode")
								{
									// There is at least one geocodable layer:  cache that information, so that the check
									// need not be made at an individual layer level before deciding whether to do the second
									// geocode:get_service_info request.
									hasAtLeastOneGeocodableLayer = true;
								}
								else if (type == "StoredQuery")
								{
									featureLayer.setStoredQueries(StoredQueryCollectionSerializer.ReadAxl(extensionElm.GetElementsByTagName("STOREDQUERIES")[0] as XmlElement));
								}
								else if (type == "extract")
								{
									featureLayer.setExtractInfo(ExtractInfoSerializer.ReadAxl(extensionElm.GetElementsByTagName("EXTRACTPARAMS")[0] as XmlElement));
								}
							}
						}

					}
				}

				// if the loop exited and there was not at least one layer, then don't use the
				// layer collection:  initialize to null
				if (loadedLayers == false)
					layers = null;

				
				// Layers is null, not an empty collection, when the response has no SERVICEINFO
				// layers.
				mapService.Layers = layers;

				// read layoutinfo
				XmlElement layoutInfo = (XmlElement)responseDoc.GetElementsByTagName("LAYOUTINFO")[0];
				if (layoutInfo != null)
				{
					LayoutInfo newLayoutInfo = new LayoutInfo();
					
					// The page units are parsed case-insensitively. An empty attribute leaves the
					// LayoutInfo default.
					if (layoutInfo.GetAttribute("pageunits") != string.Empty)
						newLayoutInfo.setUnits((PageUnits)Enum.Parse(typeof(PageUnits),layoutInfo.GetAttribute("pageunits"), true));
					
					XmlElement envelopeElm = (XmlElement)layoutInfo.GetElementsByTagName("ENVELOPE")[0];
					if (envelopeElm != null)
					{
						newLayoutInfo.setExtent((Envelope)GeometrySerializer.ReadAxl(envelopeElm, mapService.Environment));
					}

					mapService.setLayoutInfo(newLayoutInfo);
				}


				// read DATAFRAMEINFO
				XmlNodeList dataFrameInfoNodes = responseDoc.GetElementsByTagName("DATAFRAMEINFO");

				// The collection is only created when at least one DATAFRAMEINFO exists. Otherwise
				// DataFrames is left as it was.
				if (dataFrameInfoNodes.Count > 0)
					mapService.DataFrames = new DataFrameCollection();


				for (int i = 0; i < dataFrameInfoNodes.Count; i++)
				{
					XmlElement dataFrameInfoElm = (XmlElement)dataFrameInfoNodes[i];

					DataFrame dataFrame = DataFrameSerializer.ReadAxl(dataFrameInfoElm, mapService.Environment);
					mapService.GetDataFrames().Add(dataFrame);
				}

				// set the MapService's default image descriptor
				mapService.ImageDescriptor = imageDescriptor;



			}
			catch (Exception ex)
			{
				throw new System.Exception("There was an error reading the SERVICE_INFO response. Please make sure that it contains valid ArcXML by using the ArcXML DTD. Error Message: " + ex.Message + ".");
			}

		}

		/// <summary>
		/// This is not wrapped in try/catch and does not call CheckAxlForErrors, so parse and
		/// conversion errors reach the caller unchanged. If a matched id belongs to a layer that is
		/// not a FeatureLayer, the cast throws.
		/// </summary>
		private void HandleGeocode(string response)
		{
			XmlDocument responseDoc = new XmlDocument();
			responseDoc.LoadXml(response);

			//debug only ouput
			AxlHelper.OutputXmlDocToFile(responseDoc, @"c:\temp\get_serviceinfo_geocode_response.xml");

			XmlNodeList layerInfoNodes = responseDoc.GetElementsByTagName("LAYERINFO");
			foreach (XmlElement layerInfoElm in layerInfoNodes)
			{
				string layerid = layerInfoElm.GetAttribute("id");
				FeatureLayer featureLayer = (FeatureLayer)mapService.GetLayers()[layerid];

				if (featureLayer != null)
				{
					// read the GCSTYLE element
					XmlElement gcStyle = (XmlElement)layerInfoElm.GetElementsByTagName("GCSTYLE")[0];

					if (gcStyle != null)
					{
						featureLayer.setGeocoder(new Geocoder(gcStyle.GetAttribute("name"), featureLayer));

						// Each GCSTYLE attribute is optional. An empty value keeps the Geocoder's
						// own default.
						if (gcStyle.GetAttribute("spellingsensitivity") != string.Empty)
							featureLayer.Geocoder.SpellingSensitivity = 
								Convert.ToInt32(gcStyle.GetAttribute("spellingsensitivity"));

						if (gcStyle.GetAttribute("endoffset") != string.Empty)
							featureLayer.Geocoder.setEndOffset(Convert.ToDouble(gcStyle.GetAttribute("endoffset"), System.Globalization.CultureInfo.InvariantCulture));

						if (gcStyle.GetAttribute("sideoffset") != string.Empty)
							featureLayer.Geocoder.setSideOffset(Convert.ToDouble(gcStyle.GetAttribute("sideoffset"), System.Globalization.CultureInfo.InvariantCulture));

						if (gcStyle.GetAttribute("sideoffsetunits") != string.Empty)
						{
							string units = gcStyle.GetAttribute("sideoffsetunits");
							// "decimal_degrees" does not match a MapUnits name, so it is mapped by
							// hand. Other names such as "feet" are parsed ignoring case.
							if (units == "decimal_degrees")
							{
								featureLayer.Geocoder.setSideOffsetUnits(MapUnits.Degrees);
							}
							else
							{
								featureLayer.Geocoder.setSideOffsetUnits((MapUnits)Enum.Parse(typeof(MapUnits),units, true));
							}
						}

						// read the inputs
						XmlNodeList inputNodes = layerInfoElm.GetElementsByTagName("GCINPUT");
						foreach (XmlElement inputElm in inputNodes)
						{
							string id = inputElm.GetAttribute("id");
							
							string label = inputElm.GetAttribute("label");
							
							string description = inputElm.GetAttribute("description");

							// Input fields are added in document order, one per GCINPUT. Duplicate
							// ids are not filtered.
							featureLayer.Geocoder.InputFields.Add(new InputField(id, label, description));
						}
					}
				}

			}
		}


		#endregion



	}
}
