/*
 * Builds an ArcXML GET_IMAGE request from a MapView, sends it over the IMS connection, and writes
 * the returned data back onto that same view: extent, map, legend and acetate images, relative
 * scale and feature counts. Marshal stores the view in a field. BuildRequest and then
 * HandleReponse both read that field, so they must run in that order within one Marshal call. The
 * drawMap and drawLegend flags decide which request sections are written and which response
 * elements are read. The feature coordinate system is chosen while the request is built and
 * applied again when the response extent is stored.
 */
using System;
using System.Xml;
using ESRI.ArcGIS.ADF.Connection.IMS;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.IMS.Axl
{
	/// <summary>
	/// Sends a GET_IMAGE request for a map view and applies the response to it.
	/// </summary>
	internal class ImageMarshaler
	{
		private MapView mapView;
		/// <summary>
		/// Coordinate system used for returned features. If it is still null when BuildRequest runs
		/// and the view has a spatial reference, it takes the view's. It is kept across later
		/// Marshal calls and is stamped onto the view and its extent by HandleReponse.
		/// </summary>
		private SpatialReference.SpatialReference newSpatialReference;
		private IMSServerConnection connection;
		/// <summary>
		/// Both constructors assign these fields, so these initial values are always overwritten.
		/// </summary>
		private bool drawMap = true;
		private bool drawLegend = true;

		public ImageMarshaler(IMSServerConnection Connection, bool DrawMap, bool DrawLegend)
		{
			newSpatialReference = null;
			connection = Connection;
			drawMap = DrawMap;
			drawLegend = DrawLegend;
		}

		public ImageMarshaler(IMSServerConnection Connection, SpatialReference.SpatialReference NewSpatialReference, bool DrawMap, bool DrawLegend)
		{
			newSpatialReference = NewSpatialReference;
			connection = Connection;
			drawMap = DrawMap;
			drawLegend = DrawLegend;
		}

		/// <summary>
		/// Requests the image for the given map view and updates the view with the result.
		/// </summary>
		public void Marshal(ref MapView MapView)
		{
			// Stored in a field because BuildRequest and HandleReponse read the view from here
			// instead of taking it as a parameter.
			mapView = MapView;

			string request = BuildRequest();
			// Turns any doubly escaped apostrophe entity in the serialized text back into a single
			// escape before the text is sent.
			request = request.Replace("&amp;apos;", "&apos;");

			string response = connection.Send(request);
			HandleReponse(response);
		}

		private string BuildRequest()
		{
			XmlDocument requestDocument = AxlHelper.CreateRequestDocument();
			// The GET_IMAGE element is appended under the first child of the document root.
			XmlNode requestNode = requestDocument.DocumentElement.FirstChild;

			XmlElement getImage = requestDocument.CreateElement("GET_IMAGE");
			// Asking for layers here is what lets HandleReponse read per-layer feature counts from
			// the response.
			if (mapView.RefreshFeatureCount)
			{
				getImage.SetAttribute("show", "layers");
			}
			if (mapView.ReturnRelativeScale)
			{
				// This runs only when the flag is true, so the attribute value is always "true".
				getImage.SetAttribute("returnscale", mapView.ReturnRelativeScale.ToString().ToLower());
			}
			if (mapView.ImageDescriptor.AutoResize)
			{
				getImage.SetAttribute("autoresize", "true");
			}
			if (mapView.DataFrameName != string.Empty)
			{
				getImage.SetAttribute("dataframe", mapView.DataFrameName);
			}
			requestNode.AppendChild(getImage);

			XmlElement properties = requestDocument.CreateElement("PROPERTIES");
			getImage.AppendChild(properties);

			if (drawLegend)
			{
				// The legend is written whenever drawLegend is set, even when the map itself is
				// not drawn.
				Serializer.LegendSerializer.WriteAxl(mapView.Legend, ref properties);
			}

			if (mapView.Extent != null)
			{
				// The envelope is created outside this document, so it must be imported before it
				// can be appended. StretchToFit adds reaspect=false.
				XmlElement envelope = (XmlElement)requestDocument.ImportNode(Serializer.GeometrySerializer.WriteAxl(mapView.Extent, mapView.MapService.Environment), true);
				if (mapView.ImageDescriptor.StretchToFit)
				{
					envelope.SetAttribute("reaspect", "false");
				}
				properties.AppendChild(envelope);
			}

			// Find out whether any acetate layer wants its own image.
			bool drawSeparateLayers = false;
			// This flattened list of non-group layers is reused below for LAYERLIST entries and
			// for SEPARATELAYER entries.
			LayerCollection layers = mapView.Layers.GetAllNestedNonGroupLayers();
			for (int index = 0; index < layers.Count; index++)
			{
				AcetateLayer acetateLayer = layers[index] as AcetateLayer;
				if (acetateLayer != null && acetateLayer.DrawSeparately)
				{
					drawSeparateLayers = true;
				}
			}

			// The map sections are needed when the whole map is drawn, and also when at least one
			// acetate layer wants its own image.
			if (drawMap || drawSeparateLayers)
			{
				// The extent's own coordinate system takes precedence over the view's as the
				// filter system. If neither is set, no FILTERCOORDSYS is sent.
				if (mapView.Extent != null && mapView.Extent.SpatialReference != null)
				{
					properties.AppendChild(requestDocument.ImportNode(Serializer.SpatialReferenceSerializer.WriteAxl(mapView.Extent.SpatialReference, "FILTERCOORDSYS"), true));
				}
				else if (mapView.SpatialReference != null)
				{
					properties.AppendChild(requestDocument.ImportNode(Serializer.SpatialReferenceSerializer.WriteAxl(mapView.SpatialReference, "FILTERCOORDSYS"), true));
				}

				if (mapView.SpatialReference != null)
				{
					// A reference given to the constructor takes precedence. Otherwise the view's
					// is used, and it stays in the field for HandleReponse.
					if (newSpatialReference == null)
					{
						newSpatialReference = mapView.SpatialReference;
					}

					XmlNode featureCoordSys = Serializer.SpatialReferenceSerializer.WriteAxl(newSpatialReference, "FEATURECOORDSYS");
					if (featureCoordSys != null)
					{
						properties.AppendChild(requestDocument.ImportNode(featureCoordSys, true));
					}
				}

				XmlElement imageSize = requestDocument.CreateElement("IMAGESIZE");
				imageSize.SetAttribute("width", XmlConvert.ToString(mapView.ImageDescriptor.Width));
				imageSize.SetAttribute("height", XmlConvert.ToString(mapView.ImageDescriptor.Height));
				if (mapView.ImageDescriptor.ScaleSymbols)
				{
					imageSize.SetAttribute("scalesymbols", "true");
				}
				// A Dpi of 0 means no dpi attribute is written.
				if (mapView.ImageDescriptor.Dpi != 0)
				{
					imageSize.SetAttribute("dpi", mapView.ImageDescriptor.Dpi.ToString());
				}
				properties.AppendChild(imageSize);

				if (mapView.ImageDescriptor.BackColor != System.Drawing.Color.Empty)
				{
					XmlElement background = requestDocument.CreateElement("BACKGROUND");
					System.Drawing.Color backColor = mapView.ImageDescriptor.BackColor;
					System.Drawing.Color transparentColor = mapView.ImageDescriptor.TransparentColor;
					bool transparent = mapView.ImageDescriptor.TransparentBackground;

					// Example: BackColor Transparent with TransparentColor Empty gives white for
					// both color and transcolor. With TransparentColor red, both become red.
					if (mapView.ImageDescriptor.BackColor == System.Drawing.Color.Transparent)
					{
						transparent = true;
						backColor = System.Drawing.Color.White;
					}

					// When transparent, the two colors are made equal. An explicit transparent
					// color replaces the back color; otherwise the back color is reused as the
					// transparent color. When not transparent, transcolor is still written from
					// TransparentColor unchanged.
					if (transparent)
					{
						if (transparentColor == System.Drawing.Color.Empty || transparentColor == System.Drawing.Color.Transparent)
						{
							transparentColor = backColor;
						}
						else
						{
							backColor = transparentColor;
						}
					}

					background.SetAttribute("color", AxlHelper.ColorToRgbString(backColor));
					background.SetAttribute("transcolor", AxlHelper.ColorToRgbString(transparentColor));
					properties.AppendChild(background);
				}

				XmlElement layerList = requestDocument.CreateElement("LAYERLIST");
				layerList.SetAttribute("order", "true");
				properties.AppendChild(layerList);

				// Workspaces go directly under GET_IMAGE, after PROPERTIES, not inside it.
				XmlElement workspaces = Serializer.WorkspaceSerializer.WriteAxl(mapView.Layers);
				if (workspaces != null)
				{
					getImage.AppendChild(requestDocument.ImportNode(workspaces, true));
				}

				for (int index = 0; index < layers.Count; index++)
				{
					Layer layer = layers[index];

					FeatureLayer featureLayer = layer as FeatureLayer;
					// A feature layer whose renderer was edited is flagged with
					// ServiceRendererChanged before it is serialized. Dynamic layers are excluded
					// from this.
					if (featureLayer != null && featureLayer.Renderer != null && featureLayer.Renderer.IsChanged && !featureLayer.IsDynamic)
					{
						featureLayer.ServiceRendererChanged = true;
					}

					// Every layer is written into LAYERLIST with the flag true, including dynamic
					// ones. Dynamic layers are written a second time later, with false, directly
					// under GET_IMAGE.
					XmlElement layerDef = (XmlElement)requestDocument.ImportNode(Serializer.LayerSerializer.WriteAxl(layer, true, mapView.MapService.Environment), true);
					layerList.AppendChild(layerDef);
				}
			}

			// DRAW is needed when the main map is skipped or when separate acetate images are
			// wanted. For example, drawMap false with no separate layers yields a single empty
			// DRAW element with map="false".
			if (!drawMap || drawSeparateLayers)
			{
				XmlElement draw = requestDocument.CreateElement("DRAW");
				draw.SetAttribute("map", drawMap.ToString().ToLower());
				properties.AppendChild(draw);

				for (int index = 0; index < layers.Count; index++)
				{
					AcetateLayer acetateLayer = layers[index] as AcetateLayer;
					if (acetateLayer != null && acetateLayer.DrawSeparately)
					{
						XmlElement separateLayer = requestDocument.CreateElement("SEPARATELAYER");
						separateLayer.SetAttribute("id", acetateLayer.ID);
						separateLayer.SetAttribute("width", acetateLayer.SeparateImageWidth.ToString());
						separateLayer.SetAttribute("height", acetateLayer.SeparateImageHeight.ToString());
						draw.AppendChild(separateLayer);
					}
				}
			}

			string imagePath = mapView.ImageDescriptor.PhysicalDirectory;
			string imageUrl = mapView.ImageDescriptor.VirtualDirectory;
			string legendPath = string.Empty;
			string legendUrl = string.Empty;
			if (mapView.Legend != null)
			{
				legendPath = mapView.Legend.PhysicalDirectory;
				legendUrl = mapView.Legend.VirtualDirectory;
			}

			// Formats not covered by the mapping give an empty type attribute.
			string imageType = imageFormatToAxl(mapView.ImageDescriptor.ImageFormat);

			// OUTPUT is omitted only when nothing at all is drawn.
			if (drawMap || drawLegend || drawSeparateLayers)
			{
				XmlElement output = requestDocument.CreateElement("OUTPUT");
				output.SetAttribute("type", imageType);

				// Image locations are written only when both the physical and virtual directories
				// are non-empty. A FileName produces a fixed name and url; otherwise only the
				// directory pair is sent.
				if (drawMap && imagePath != string.Empty && imageUrl != string.Empty)
				{
					if (mapView.ImageDescriptor.FileName != string.Empty)
					{
						output.SetAttribute("name", AxlHelper.AppendBackslash(imagePath) + mapView.ImageDescriptor.FileName);
						output.SetAttribute("url", AxlHelper.AppendBackslash(imageUrl) + mapView.ImageDescriptor.FileName);
					}
					else
					{
						output.SetAttribute("path", AxlHelper.AppendBackslash(imagePath));
						output.SetAttribute("baseurl", AxlHelper.AppendBackslash(imageUrl));
					}
				}

				if (drawLegend && legendPath != string.Empty && legendUrl != string.Empty)
				{
					// legendPath is non-empty only if mapView.Legend was non-null above, so Legend
					// can be dereferenced safely here.
					if (mapView.Legend.FileName != string.Empty)
					{
						output.SetAttribute("legendname", AxlHelper.AppendBackslash(legendPath) + mapView.Legend.FileName);
						output.SetAttribute("legendurl", AxlHelper.AppendBackslash(legendUrl) + mapView.Legend.FileName);
					}
					else
					{
						output.SetAttribute("legendpath", AxlHelper.AppendBackslash(legendPath));
						output.SetAttribute("legendbaseurl", AxlHelper.AppendBackslash(legendUrl));
					}
				}

				properties.AppendChild(output);
			}

			// Dynamic layers are written after the properties.
			LayerCollection dynamicCandidates = mapView.Layers.GetAllNestedNonGroupLayers();
			// Dynamic layers are appended whether or not the map is drawn.
			for (int index = 0; index < dynamicCandidates.Count; index++)
			{
				Layer layer = dynamicCandidates[index];
				if (layer.IsDynamic)
				{
					XmlElement layerDef = (XmlElement)requestDocument.ImportNode(Serializer.LayerSerializer.WriteAxl(layer, false, mapView.MapService.Environment), true);
					getImage.AppendChild(layerDef);
				}
			}

			if (drawMap)
			{
				// Writes a copy of the request to a fixed local file, with a different name when
				// drawMap is false.
				AxlHelper.OutputXmlDocToFile(requestDocument, "c:\\temp\\get_image_request.xml");
			}
			else
			{
				AxlHelper.OutputXmlDocToFile(requestDocument, "c:\\temp\\get_image_request_DrawMapFalse.xml");
			}

			return AxlHelper.DocToString(requestDocument);
		}

		/// <summary>
		/// PNG32 is sent as png24. Any other unlisted format maps to an empty string.
		/// </summary>
		private string imageFormatToAxl(ImageFormat format)
		{
			switch (format)
			{
				case ImageFormat.GIF:
					return "gif";
				case ImageFormat.PNG8:
					return "png8";
				case ImageFormat.PNG24:
				case ImageFormat.PNG32:
					return "png24";
				case ImageFormat.JPG:
					return "jpg";
				default:
					return "";
			}
		}

		private void HandleReponse(string response)
		{
			XmlDocument responseDocument = new XmlDocument();
			// With no resolver, external resources referenced in the response are not fetched
			// while parsing.
			responseDocument.XmlResolver = null;
			responseDocument.LoadXml(response);

			if (drawMap)
			{
				AxlHelper.OutputXmlDocToFile(responseDocument, "c:\\temp\\get_image_response.xml");
			}
			else
			{
				AxlHelper.OutputXmlDocToFile(responseDocument, "c:\\temp\\get_image_response_DrawMapFalse.xml");
			}

			// Error elements in the response are checked before any value is applied to the view.
			AxlHelper.CheckAxlForErrors(responseDocument);

			// Cleared first, so a response without SCALE or without rf leaves the scale null
			// instead of a value from an earlier request.
			mapView.setRelativeScale(null);
			// The XmlNodeList indexer returns null when no element matches, which is why the null
			// check below works.
			XmlElement scale = (XmlElement)responseDocument.GetElementsByTagName("SCALE")[0];
			if (scale != null)
			{
				string relativeScale = scale.GetAttribute("rf");
				if (!string.IsNullOrEmpty(relativeScale))
				{
					mapView.setRelativeScale(relativeScale);
				}
			}

			if (drawLegend)
			{
				XmlElement legend = (XmlElement)responseDocument.GetElementsByTagName("LEGEND")[0];
				if (legend != null)
				{
					string legendType = legend.GetAttribute("type");
					// Non-streamed images are referenced by their url attribute. Streamed images
					// carry base64 content as element text, wrapped as MIME data of type
					// image/<type>; for example, type "PNG" becomes "image/png".
					if (!mapView.ImageDescriptor.IsStreamed)
					{
						string legendUrl = legend.GetAttribute("url");
						mapView.Legend.setImage(new CartoImage(legendUrl));
					}
					else
					{
						byte[] legendBytes = Convert.FromBase64String(legend.InnerText);
						MimeData legendData = new MimeData(legendBytes, string.Format("image/{0}", legendType.ToLower()));
						mapView.Legend.setImage(new CartoImage(legendData));
					}
				}
			}

			if (drawMap)
			{
				XmlElement envelope = (XmlElement)responseDocument.GetElementsByTagName("ENVELOPE")[0];
				// When the map is drawn, a missing ENVELOPE stops processing with an exception.
				if (envelope == null)
				{
					throw new Exception("No envelope was returned in the GET_IMAGE response.");
				}

				mapView.Extent = (Envelope)Serializer.GeometrySerializer.ReadAxl(envelope, mapView.MapService.Environment);
				// The view and its new extent receive the reference chosen in BuildRequest. This
				// can be null if neither the constructor nor the view supplied one.
				mapView.SpatialReference = newSpatialReference;
				mapView.Extent.SpatialReference = newSpatialReference;

				XmlElement output = (XmlElement)responseDocument.GetElementsByTagName("OUTPUT")[0];
				if (output != null)
				{
					string width = output.GetAttribute("width");
					string height = output.GetAttribute("height");
					string imageType = output.GetAttribute("type");

					if (imageType != string.Empty)
					{
						// Parsing is case-insensitive, so "png8" becomes PNG8. A type with no
						// matching enum name makes Enum.Parse throw.
						mapView.ImageDescriptor.ImageFormat = (ImageFormat)Enum.Parse(typeof(ImageFormat), imageType, true);
					}
					if (width != string.Empty)
					{
						mapView.ImageDescriptor.Width = Convert.ToInt32(width);
					}
					if (height != string.Empty)
					{
						mapView.ImageDescriptor.Height = Convert.ToInt32(height);
					}

					if (!mapView.ImageDescriptor.IsStreamed)
					{
						string imageUrl = output.GetAttribute("url");
						mapView.setImage(new CartoImage(imageUrl));
					}
					else
					{
						byte[] imageBytes = Convert.FromBase64String(output.InnerText);
						MimeData imageData = new MimeData(imageBytes, string.Format("image/{0}", imageType.ToLower()));
						mapView.setImage(new CartoImage(imageData));
					}
				}
			}

			// Each LAYERIMAGE is matched by id through the view's layer indexer. Results that are
			// not acetate layers are skipped.
			XmlNodeList layerImages = responseDocument.GetElementsByTagName("LAYERIMAGE");
			if (layerImages != null)
			{
				for (int index = 0; index < layerImages.Count; index++)
				{
					XmlElement layerImage = layerImages[index] as XmlElement;
					if (layerImage == null)
					{
						continue;
					}

					string layerImageType = layerImage.GetAttribute("type");
					string layerId = layerImage.GetAttribute("id");
					AcetateLayer acetateLayer = mapView.Layers[layerId] as AcetateLayer;
					if (acetateLayer != null)
					{
						if (!mapView.ImageDescriptor.IsStreamed)
						{
							string layerImageUrl = layerImage.GetAttribute("url");
							acetateLayer.setSeparateImage(new CartoImage(layerImageUrl));
						}
						else
						{
							byte[] layerImageBytes = Convert.FromBase64String(layerImage.InnerText);
							MimeData layerImageData = new MimeData(layerImageBytes, string.Format("image/{0}", layerImageType.ToLower()));
							acetateLayer.setSeparateImage(new CartoImage(layerImageData));
						}
					}
				}
			}

			// When counts were requested, each returned LAYER's featurecount is stored on the
			// matching feature layer. A matched layer without that attribute makes Convert.ToInt32
			// throw on the empty string.
			if (mapView.RefreshFeatureCount)
			{
				XmlNodeList layerNodes = responseDocument.GetElementsByTagName("LAYER");
				foreach (XmlElement layerNode in layerNodes)
				{
					string layerId = layerNode.GetAttribute("id");
					FeatureLayer featureLayer = mapView.Layers[layerId] as FeatureLayer;
					if (featureLayer != null)
					{
						int featureCount = Convert.ToInt32(layerNode.GetAttribute("featurecount"));
						featureLayer.setVisibleFeatureCount(featureCount);
					}
				}
			}
			else
			{
				LayerCollection layers = mapView.Layers.GetAllNestedNonGroupLayers();
				for (int index = 0; index < layers.Count; index++)
				{
					FeatureLayer featureLayer = layers[index] as FeatureLayer;
					if (featureLayer != null)
					{
						// Resetting every nested feature layer to -1 ensures no count from an
						// earlier request is kept.
						featureLayer.setVisibleFeatureCount(-1);
					}
				}
			}
		}
	}
}
