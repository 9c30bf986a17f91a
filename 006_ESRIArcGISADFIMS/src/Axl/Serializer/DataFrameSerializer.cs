/*
 * Converts between a DATAFRAMEINFO element and a DataFrame, and writes a DataFrame back out as a
 * DATAFRAME element. ReadAxl first takes the extents from PROPERTIES, then the background colors,
 * coordinate systems and map units, and finally the layers. WriteAxl writes the extent, the two
 * coordinate systems and a LAYERLIST into a new element, which it appends to the caller's parent.
 */
using System;
using System.Xml;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
	/// <summary>
	/// Reads and writes data frames as AXL.
	/// </summary>
	internal class DataFrameSerializer
	{
		public static DataFrame ReadAxl (XmlElement axl, ESRI.ArcGIS.ADF.IMS.Administration.Environment environment)
		{
			
			// Any other element yields null rather than an exception, so callers must check the
			// result.
			if (axl.Name != "DATAFRAMEINFO")
				return null;

			DataFrame dataFrame = new DataFrame();
			dataFrame.setName(axl.GetAttribute("name"));
			
			// The indexer on an empty node list returns null, so a missing PROPERTIES element
			// skips every property below and only the name and layers are set.
			XmlElement axlProperties = (XmlElement)axl.GetElementsByTagName("PROPERTIES")[0];
			
			if(axlProperties != null)
			{
				XmlNodeList envelopeList = axlProperties.GetElementsByTagName("ENVELOPE");
				if(envelopeList != null)
				{
					for(int i = 0; i < envelopeList.Count; i ++)
					{
						XmlElement envelopeElement = (XmlElement)envelopeList[i];
						// The envelopes are matched by their name attribute, and a later envelope
						// with the same role overwrites an earlier one. An envelope with any other
						// name is ignored.
						if(envelopeElement.GetAttribute ("name")=="Extent_Limit")
						{
							dataFrame.setRecommendedMaxExtent((Envelope)GeometrySerializer.ReadAxl(envelopeElement, environment));
						}
						else if(envelopeElement.GetAttribute ("name") == "Initial_Extent" || 
							envelopeElement.GetAttribute ("name") == string.Empty)
						{
							// ReadAxl is called twice, so Extent and DefaultExtent receive the
							// results of separate calls.
							dataFrame.Extent = (Envelope)GeometrySerializer.ReadAxl(envelopeElement, environment);
							dataFrame.setDefaultExtent((Envelope)GeometrySerializer.ReadAxl(envelopeElement, environment));
						}
					}
				}
				XmlElement axlBackground = (XmlElement)axlProperties.GetElementsByTagName("BACKGROUND")[0];
				if(axlBackground != null)
				{
					string sColor = axlBackground.GetAttribute("color");
					string sTransColor = axlBackground.GetAttribute("transcolor");
					dataFrame.setBackColor(AxlHelper.RgbStringToColor(sColor));
					dataFrame.setTransparentColor(AxlHelper.RgbStringToColor(sTransColor));
				}
				
				// Spatial reference
				XmlElement axlFeatureCoordSystem = (XmlElement)axlProperties.GetElementsByTagName("FEATURECOORDSYS")[0];
				// FEATURECOORDSYS becomes the data frame's own spatial reference, and WriteAxl
				// writes it back under the same tag.
				if(axlFeatureCoordSystem != null)
				{
					dataFrame.SpatialReference = SpatialReferenceSerializer.ReadAxl(axlFeatureCoordSystem);
				}
				
				// The envelopes are read before this step, so the filter coordinate system can be
				// stamped onto any extents that were found. WriteAxl rebuilds FILTERCOORDSYS from
				// Extent's spatial reference.
				XmlElement axlFilterCoordSys = (XmlElement)axlProperties.GetElementsByTagName("FILTERCOORDSYS")[0];
				if(axlFilterCoordSys != null)
				{
					SpatialReference.SpatialReference sr = SpatialReferenceSerializer.ReadAxl(axlFilterCoordSys);
					if(dataFrame.Extent != null)
					{
						dataFrame.Extent.SpatialReference = sr;
					}
					if(dataFrame.DefaultExtent != null)
					{
						dataFrame.DefaultExtent.SpatialReference = sr;
					}
					if(dataFrame.RecommendedMaxExtent != null)
					{
						dataFrame.RecommendedMaxExtent.SpatialReference = sr;
					}
				}
				
				XmlElement axlMapUnits = (XmlElement)axlProperties.GetElementsByTagName("MAPUNITS")[0];
				if(axlMapUnits != null)
				{
					string units = axlMapUnits.GetAttribute("units");
					// The parse ignores case, so a value such as "feet" matches a MapUnits member.
					// "decimal_degrees" is first renamed to "Degrees". A value that matches no
					// member makes Enum.Parse throw.
					if(units == "decimal_degrees")
					{
						units = "Degrees";
						dataFrame.setMapUnits((MapUnits)Enum.Parse(typeof(MapUnits), units,true));
					}
					else
					{
						dataFrame.setMapUnits((MapUnits)Enum.Parse(typeof(MapUnits), units,true));
					}
				}
			}
			
			// GetElementsByTagName searches all descendants, not only direct children. When it
			// finds none, layers stays null and setLayers receives null.
			XmlNodeList layerNodes = axl.GetElementsByTagName("LAYERINFO");
			LayerCollection layers=null;
			if(layerNodes.Count > 0)
			{
				layers = new LayerCollection();
			}
			for(int i = 0; i < layerNodes.Count; i ++)
			{
				XmlElement axlLayer = (XmlElement)layerNodes[i];
				// Each layer is read as if it came from an ArcMapServer service.
				ESRI.ArcGIS.ADF.IMS.Carto.Layer.Layer layer = LayerSerializer.ReadAxl (axlLayer, ServiceType.ArcMapServer, environment);
				layers.Add(layer);
			}
			dataFrame.setLayers (layers);
			return dataFrame;
		}
		
		/// <summary>
		/// Writes the axl
		/// </summary>
		/// <param name="dataFrame"></param>
		/// <param name="parentElement"></param>
		public static void WriteAxl(DataFrame dataFrame, ref XmlElement parentElement, Administration.Environment environment)
		{
			XmlDocument doc = parentElement.OwnerDocument;
			XmlElement dataFrameElement = doc.CreateElement("DATAFRAME");
			dataFrameElement.SetAttribute("id", dataFrame.Name);

			if (dataFrame.Extent != null)
			{
				XmlElement imageExtentElement = (XmlElement)doc.ImportNode(GeometrySerializer.WriteAxl(dataFrame.Extent, environment), true);
				dataFrameElement.AppendChild(imageExtentElement);
			}
			if (dataFrame.SpatialReference != null)
			{
				XmlElement sr = (XmlElement)doc.ImportNode(SpatialReferenceSerializer.WriteAxl(dataFrame.SpatialReference, "FEATURECOORDSYS"), true);
				dataFrameElement.AppendChild(sr);
			}
			// FILTERCOORDSYS is written only when there is an extent and that extent has a spatial
			// reference.
			if (dataFrame.Extent != null && dataFrame.Extent.SpatialReference != null)
			{
				XmlElement fsr = (XmlElement)doc.ImportNode(SpatialReferenceSerializer.WriteAxl(dataFrame.Extent.SpatialReference, "FILTERCOORDSYS"), true);
				dataFrameElement.AppendChild(fsr);
			}
			if(dataFrame.Layers != null)
			{
				XmlElement layerList = doc.CreateElement("LAYERLIST");
				// Both the order attribute and visible are written with XmlConvert, which gives
				// lowercase "true" or "false".
				layerList.SetAttribute("order", XmlConvert.ToString(true));
				for(int i =0;i < dataFrame.Layers.Count; i++)
				{
					XmlElement layerDef = doc.CreateElement("LAYERDEF");
					ESRI.ArcGIS.ADF.IMS.Carto.Layer.Layer layer = dataFrame.Layers[i];
					// id and name are omitted when null, but an empty string is still written.
					// visible is always written.
					if (layer.ID != null)
						layerDef.SetAttribute("id", layer.ID);
					if (layer.Name != null)
						layerDef.SetAttribute("name", layer.Name);

					layerDef.SetAttribute("visible", XmlConvert.ToString(layer.Visible));
					layerList.AppendChild(layerDef);
				}
				dataFrameElement.AppendChild(layerList);
			}
			parentElement.AppendChild(dataFrameElement);
		}
	}
}
