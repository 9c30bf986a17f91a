using System;
using System.Xml;
using System.Drawing;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Geocode;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Axl;
using ESRI.ArcGIS.ADF.IMS.Axl.Serializer;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;
using ESRI.ArcGIS.ADF.Connection.IMS;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;

namespace ESRI.ArcGIS.ADF.IMS.Axl
{
	/// <summary>
	/// Summary description for LayoutMarshaller.
	/// </summary>
	internal class LayoutMarshaler
	{
		private LayoutView layout;
		private IMSServerConnection connection;
		private SpatialReference.SpatialReference newSpatialReference;
		private Administration.Environment environment;

		public LayoutMarshaler(IMSServerConnection connection, 
			SpatialReference.SpatialReference newSpatialReference, 
			Administration.Environment environment)
		{
			this.connection = connection;
			this.newSpatialReference = newSpatialReference;
			this.environment = environment;
		}

		/// <summary>
		/// Executes the request against the server and handles the response.
		/// </summary>
		public void Marshal(ref LayoutView layout) {
			// The layout is kept in a field so that BuildRequest and HandleReponse work on the
			// same object. The ref parameter is never reassigned, so results arrive by mutating
			// that object.
			this.layout = layout;
			string request = BuildRequest();
			string responseStr = connection.Send(request);
			HandleReponse(responseStr);
		}

		/// <summary>
		/// Builds a get layout request that will be sent to the IMS.
		/// </summary>
		/// <returns></returns>
		private string BuildRequest()
		{
			// build the raw Axl for the new request, using xml.
			XmlDocument doc = AxlHelper.CreateRequestDocument();
			XmlNode env = doc.DocumentElement.FirstChild; // ENVIRONMENT

			XmlElement layoutElm = doc.CreateElement("GET_LAYOUT");

			// Get the auto resize property.
			if (layout.ImageDescriptor.AutoResize) 
			{
				layoutElm.SetAttribute("autoresize", "true");
			}

			env.AppendChild(layoutElm);
			XmlElement propertiesElm = doc.CreateElement("PROPERTIES");	
			layoutElm.AppendChild(propertiesElm);

			// Add the extent to the properties for this get layout request.
			XmlElement envelopeElm;            
			if (layout.Extent != null)
			{
				// The extent is only sent when it is set. reaspect="false" is added only for
				// StretchToFit.
				envelopeElm = (XmlElement) doc.ImportNode(GeometrySerializer.WriteAxl(layout.Extent, environment), true);

				if (layout.ImageDescriptor.StretchToFit) {
					envelopeElm.SetAttribute("reaspect", "false");
				}

				propertiesElm.AppendChild(envelopeElm);
            
			}

			//  Add the filter spatial reference from the default extent of the mapservice,
			//  or else from the service itself.
			if (layout.MapService.DefaultExtent != null && layout.MapService.DefaultExtent.SpatialReference != null)
			{
				// FILTERCOORDSYS comes from the default extent's spatial reference, or else from
				// the service's. With neither, no FILTERCOORDSYS is sent.
				propertiesElm.AppendChild(doc.ImportNode(SpatialReferenceSerializer.WriteAxl(layout.MapService.DefaultExtent.SpatialReference, "FILTERCOORDSYS"), true));
			}
			else if (layout.MapService.ServiceSpatialReference != null)
			{
				propertiesElm.AppendChild(doc.ImportNode(SpatialReferenceSerializer.WriteAxl(layout.MapService.ServiceSpatialReference, "FILTERCOORDSYS"), true));
			}

			//  Add the feature spatial reference (called FEATURECOORDSYS in AXL) if the service defines one.
			if (layout.MapService.ServiceSpatialReference != null)
			{
				// A null newSpatialReference is replaced by the service's and stays in the field,
				// so HandleReponse and any later Marshal on this instance use it. If the service
				// defines none, the field keeps the constructor value, which may be null.
				if (newSpatialReference == null)
					newSpatialReference = layout.MapService.ServiceSpatialReference;
				propertiesElm.AppendChild(doc.ImportNode(SpatialReferenceSerializer.WriteAxl(newSpatialReference, "FEATURECOORDSYS"), true));
			}

			XmlElement imgSizeElm = doc.CreateElement("IMAGESIZE");

			imgSizeElm.SetAttribute("width", System.Xml.XmlConvert.ToString(layout.ImageDescriptor.Width));

			imgSizeElm.SetAttribute("height", System.Xml.XmlConvert.ToString(layout.ImageDescriptor.Height));
            
            // A Dpi of 0 omits the attribute.
            if(layout.ImageDescriptor.Dpi != 0)
				imgSizeElm.SetAttribute("dpi", layout.ImageDescriptor.Dpi.ToString());

			propertiesElm.AppendChild(imgSizeElm);

			// If the image has a back color.
			if (layout.ImageDescriptor.BackColor != System.Drawing.Color.Empty) 
			{
				XmlElement backgroundElm = doc.CreateElement("BACKGROUND");
				Color _background = layout.ImageDescriptor.BackColor;
				Color _tranparency = layout.ImageDescriptor.TransparentColor;
				bool _transbackground = layout.ImageDescriptor.TransparentBackground;

				// 2 possible scenarios here:  1) User picks BackGrounbColor= Transparent, _b=white. We'll override this, 
				// and have background white as transparent = true.
				// 2) user picks backcolor of White & TransColor of White.
				if (layout.ImageDescriptor.BackColor == Color.Transparent)
				{
					// A Transparent back color is sent as white with a transparent background.
					_transbackground = true;
					_background = Color.White;
				}
				// now if transparent background is true, & the transparency color is empty & transparent
				// then it means user has picked wish to make back color as transparent..
				if (_transbackground)
				{
					// With a transparent background, color and transcolor always end up equal. An
					// empty or Transparent transcolor copies the background; otherwise the
					// background copies the transcolor. For example, BackColor Transparent with an
					// empty TransparentColor sends white for both. BackColor blue with
					// TransparentColor black sends black for both.
					if (_tranparency == System.Drawing.Color.Empty || _tranparency == Color.Transparent)
						_tranparency = _background;
					else
						_background = _tranparency;  // else user has set back color as white, & trans color as non-transparent color e.g black. therfore we are drawing a black object on white background, but we want it to be transparent. so copy the transparency.
				}
				backgroundElm.SetAttribute("color", AxlHelper.ColorToRgbString(_background));
				backgroundElm.SetAttribute("transcolor", AxlHelper.ColorToRgbString(_tranparency));
				propertiesElm.AppendChild(backgroundElm);
			}

			string physicalDir = layout.ImageDescriptor.PhysicalDirectory;
            string virtualDir = layout.ImageDescriptor.VirtualDirectory;
			string imageFormat = layout.ImageDescriptor.ImageFormat.ToString().ToLower();

			// OUTPUT is only needed for a non-jpg format or when both directories are set. A png
			// with no directories sends just type="png".
			if (imageFormat != "jpg" || (physicalDir != string.Empty && virtualDir != string.Empty))
			{
				XmlElement outputElm = doc.CreateElement("OUTPUT");

				// Default image format is jpg. Don't set the image type if we don't need to.
				if (imageFormat != "jpg") 
				{
					outputElm.SetAttribute("type", imageFormat);
				}

				if (physicalDir != string.Empty && virtualDir != string.Empty)
				{
					// With a file name, the full name and url are sent. Without one, only the
					// folder path and base url are sent.
					if (layout.ImageDescriptor.FileName != string.Empty)
					{
						outputElm.SetAttribute("name", AxlHelper.AppendBackslash(physicalDir) + layout.ImageDescriptor.FileName);
						outputElm.SetAttribute("url", AxlHelper.AppendBackslash(virtualDir) + layout.ImageDescriptor.FileName);
					}
					else
					{
						outputElm.SetAttribute("path", AxlHelper.AppendBackslash(physicalDir)  );
						outputElm.SetAttribute("baseurl", AxlHelper.AppendBackslash(virtualDir ));
					}
				}

				propertiesElm.AppendChild(outputElm);
            
			}

			// Add the data frames.
			if (layout.DataFrames != null) 
			{
				for(int i=0; i < layout.DataFrames.Count; i++)
				{
					DataFrameSerializer.WriteAxl(layout.DataFrames[i], ref layoutElm, environment);
				}
			}

			AxlHelper.OutputXmlDocToFile(doc, @"c:\temp\get_layout_request.xml");
			
			string request = AxlHelper.DocToString(doc);

			return request;

		}

		/// <summary>
		/// Handles the response from the IMS server.
		/// </summary>
		/// <param name="response"></param>
		private void HandleReponse(string response) 
		{
			// Create a doc from the response and check it for errors.
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(response);

			AxlHelper.OutputXmlDocToFile(doc, @"c:\temp\get_layout_response.xml");

			AxlHelper.CheckAxlForErrors(doc);

			// The XmlNodeList indexer returns null when there is no ENVELOPE, which the check
			// below relies on. The first ENVELOPE anywhere in the response is used.
			XmlElement envElm = (XmlElement) doc.GetElementsByTagName("ENVELOPE")[0];
			if (envElm == null) 
			{
				throw new Exception("No envelope was returned in the GET_LAYOUT response.");
			}
			
			// Deserialize the envelope from the response and update the map.
			this.layout.Extent = (Envelope) GeometrySerializer.ReadAxl(envElm, environment);

			XmlElement outputElm = (XmlElement) doc.GetElementsByTagName("OUTPUT")[0];
			if (outputElm != null)
			{
				string width = outputElm.GetAttribute("width");
				string height = outputElm.GetAttribute("height");
				// Width and height are only overwritten when the response supplies them.
				if (width != string.Empty) 
				{
					layout.ImageDescriptor.Width = Convert.ToInt32(width);
				}
				if (height != string.Empty) 
				{
					layout.ImageDescriptor.Height = Convert.ToInt32(height);
				}

				// The url of the composite image is in the response.
				if (!layout.ImageDescriptor.IsStreamed) 
				{
					string url = outputElm.GetAttribute("url");

					layout.setImage(new CartoImage(url));
				}
				else 
				{
					string notImplemented = "Streaming is not yet implemented.";
					throw new System.NotImplementedException(notImplemented);
				}
			}

			if (layout.DataFrames != null) 
			{
				for(int i=0; i < layout.DataFrames.Count; i++)
				{
					DataFrame df = layout.DataFrames[i];
					// Every data frame gets newSpatialReference. It may still be null if none was
					// given and the service defines none.
					df.SpatialReference = newSpatialReference;
				}
			}

		}


	}
}
