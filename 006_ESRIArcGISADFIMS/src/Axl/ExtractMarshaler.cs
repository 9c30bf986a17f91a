/*
 * Builds an AXL GET_EXTRACT request from a map view, sends it over the server connection as an
 * "Extract" request, and applies the reply back to the same view. Marshal stores the view in a
 * field. BuildRequest then reads that field to fill PROPERTIES (extent, coordinate systems, image
 * size, layer list, output location) and to add workspaces and dynamic layer definitions under
 * GET_EXTRACT. HandleReponse uses the same field to copy the returned image size and the target
 * spatial reference onto the view.
 */
using System;
using System.Xml;

using ESRI.ArcGIS.ADF.Connection.IMS;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Axl.Serializer;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;
using Environment = ESRI.ArcGIS.ADF.IMS.Administration.Environment;

namespace ESRI.ArcGIS.ADF.IMS.Axl
{
	#region ExtractMarshaler Class
	/// <summary>
	/// Settings come from the constructor, but mapView is only set by Marshal, so BuildRequest and
	/// HandleReponse depend on Marshal running first.
	/// </summary>
	internal class ExtractMarshaler
	{
		#region Private Members

		private MapView mapView;
		/// <summary>
		/// Target coordinate system for the extracted features. When it is null and the view has a
		/// spatial reference, BuildRequest replaces it with the view's own. That replacement stays
		/// in the field and is what HandleReponse later assigns to the view.
		/// </summary>
		private SpatialReference.SpatialReference newSpatialReference;
		private IMSServerConnection connection;
		private string physicalLocation;
		private string virtualLocation;
		private string fileName;
		private Environment environment;

		#endregion

		#region Constructors

		public ExtractMarshaler(IMSServerConnection Connection, SpatialReference.SpatialReference NewSpatialReference, string OutputPhysicalLocation, string OutputVirtualLocation, string FileName, Environment environment)
		{
			newSpatialReference = NewSpatialReference;
			connection = Connection;
			physicalLocation = OutputPhysicalLocation;
			virtualLocation = OutputVirtualLocation;
			fileName = FileName;
			this.environment = environment;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns the URL from the response's OUTPUT element, or null when the response has none.
		/// Exceptions from Send, from the error check or from parsing pass straight to the caller.
		/// </summary>
		public Uri Marshal(MapView mapView)
		{
			this.mapView = mapView;
			string request = this.BuildRequest();

			// Turns "&amp;apos;" back into "&apos;". This undoes a second escaping of an already
			// escaped apostrophe, so the server receives the entity.
			request = request.Replace("&amp;apos;", "&apos;");
			string response = connection.Send(request, "Extract");
			return this.HandleReponse(response);
		}

		#endregion

		#region Private Methods

		private string BuildRequest()
		{
			XmlDocument doc = AxlHelper.CreateRequestDocument();

			// GET_EXTRACT goes under the first child of the root that CreateRequestDocument
			// returns, not under the root itself.
			XmlNode aimsRoot = doc.DocumentElement.FirstChild;

			XmlElement request = doc.CreateElement("GET_EXTRACT");
			aimsRoot.AppendChild(request);
			
			XmlElement properties = doc.CreateElement("PROPERTIES");
			request.AppendChild(properties);

            if (mapView.Extent != null)
            {
                var extent = (XmlElement)doc.ImportNode(GeometrySerializer.WriteAxl(mapView.Extent, mapView.MapService.Environment), true);
                // With StretchToFit, the extent is marked reaspect="false", asking the server to
                // keep the extent as given rather than fit it to the image's aspect ratio.
                if (mapView.ImageDescriptor.StretchToFit)
                {
                    extent.SetAttribute("reaspect", "false");
                }
                properties.AppendChild(extent);
            }
			
			// For FILTERCOORDSYS, the extent's own spatial reference takes priority and the view's
			// is the fallback. If neither is set, no filter coordinate system is written.
			if (mapView.Extent != null && mapView.Extent.SpatialReference != null)
			{
				properties.AppendChild(doc.ImportNode(SpatialReferenceSerializer.WriteAxl(mapView.Extent.SpatialReference, "FILTERCOORDSYS"), true));
			}
			else if(mapView.SpatialReference != null)			
			{
				properties.AppendChild(doc.ImportNode(SpatialReferenceSerializer.WriteAxl(mapView.SpatialReference, "FILTERCOORDSYS"), true));
			}
			// FEATURECOORDSYS is written only when the view has a spatial reference. Without one,
			// a target passed to the constructor is not sent.
			if (mapView.SpatialReference != null)
			{
				if(newSpatialReference == null)
				{
					newSpatialReference = mapView.SpatialReference;
				}
				properties.AppendChild(doc.ImportNode(SpatialReferenceSerializer.WriteAxl(newSpatialReference, "FEATURECOORDSYS"), true));			
			}

			XmlElement imageSize = doc.CreateElement("IMAGESIZE");
			imageSize.SetAttribute("width", XmlConvert.ToString(mapView.ImageDescriptor.Width));
			imageSize.SetAttribute("height", XmlConvert.ToString(mapView.ImageDescriptor.Height));
			properties.AppendChild(imageSize);

			// Every nested non-group layer is listed here, in the order GetAllNestedNonGroupLayers
			// returns them.
			XmlElement layerList = doc.CreateElement("LAYERLIST");
			layerList.SetAttribute("order","true");
			properties.AppendChild(layerList);

			LayerCollection col = mapView.Layers;
			XmlElement workspace = null;			
			// The workspace element is a child of GET_EXTRACT, not of PROPERTIES. It is skipped
			// when the serializer returns null.
			workspace = WorkspaceSerializer.WriteAxl(col);
			if (workspace != null)
			{
				request.AppendChild(doc.ImportNode(workspace, true));
			}

			LayerCollection nonGroupLayers = col.GetAllNestedNonGroupLayers();
			for (int i = 0; i < nonGroupLayers.Count; i++)
			{
				Carto.Layer.Layer lay = nonGroupLayers[i];
				// Layers are written with the flag true here, while the dynamic layer definitions
				// further down use false.
				XmlElement axlLayer = (XmlElement)doc.ImportNode(LayerSerializer.WriteAxl(lay, true, mapView.MapService.Environment), true);
				layerList.AppendChild(axlLayer);
			}

			// OUTPUT is written only when both locations are set. A non-empty file name gives name
			// and url, each location plus the file name. An empty one gives path and baseurl
			// instead. A null file name takes the first branch and concatenates as an empty
			// string.
			if (physicalLocation != null && virtualLocation != null)
			{
				var output = doc.CreateElement("OUTPUT");
				if(fileName != string.Empty)
				{
					output.SetAttribute("name", AxlHelper.AppendBackslash(physicalLocation) + fileName);
					output.SetAttribute("url", AxlHelper.AppendBackslash(virtualLocation) + fileName);
				}
				else
				{
					output.SetAttribute("path", AxlHelper.AppendBackslash(physicalLocation));
					output.SetAttribute("baseurl", AxlHelper.AppendBackslash(virtualLocation));
				}
				properties.AppendChild(output);
			}

			// Each nested non-group layer marked IsDynamic also gets a full layer element appended
			// to GET_EXTRACT, after the workspace.
			LayerCollection aggLayers = mapView.Layers.GetAllNestedNonGroupLayers();
			for (int i = 0; i < aggLayers.Count; i++)
			{
				Carto.Layer.Layer lay = aggLayers[i];
				if (lay.IsDynamic)
				{
					XmlElement axlLayer = (XmlElement)doc.ImportNode(LayerSerializer.WriteAxl(lay, false, mapView.MapService.Environment), true);
					request.AppendChild(axlLayer);
				}
			}
            AxlHelper.OutputXmlDocToFile(doc, @"c:\temp\get_extract_request.xml");

			return AxlHelper.DocToString(doc);
		}

		/// <summary>
		/// Width and height are copied to the image descriptor only when present; Convert.ToInt32
		/// throws on non-numeric text. An empty or missing url makes the Uri constructor throw.
		/// </summary>
		private Uri HandleReponse(string response)
		{
			Uri retUri = null;

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(response);
            AxlHelper.OutputXmlDocToFile(doc, @"c:\temp\get_extract_response.xml");

			// The error check runs before any element is read, so a server error surfaces as that
			// check's exception instead of a missing-element failure.
			AxlHelper.CheckAxlForErrors(doc);

			var envelope = (XmlElement) doc.GetElementsByTagName("ENVELOPE")[0];
			GeometrySerializer.ReadAxl(envelope, this.environment);
			
			var output = (XmlElement) doc.GetElementsByTagName("OUTPUT")[0];
			if (output != null)
			{
				var width = output.GetAttribute("width");
				var height = output.GetAttribute("height");

				if (width != string.Empty)
				{
					mapView.ImageDescriptor.Width = Convert.ToInt32(width);
				}
				if (height != string.Empty)
				{
					mapView.ImageDescriptor.Height = Convert.ToInt32(height);
				}
				var url = output.GetAttribute("url");
				retUri = new Uri(url);
			}

			// The view and its extent switch to the target spatial reference even when it is null.
			// That happens when neither the constructor nor the view supplied one.
			mapView.SpatialReference = newSpatialReference;
			if (mapView.Extent != null)
			{
				mapView.Extent.SpatialReference = newSpatialReference;
			}
			
			return retUri;
		}

		#endregion
	}
	#endregion
}
