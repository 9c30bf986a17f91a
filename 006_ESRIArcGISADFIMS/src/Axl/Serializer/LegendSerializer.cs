/*
 * Converts a Legend to and from an AXL LEGEND element. WriteAxl appends a LEGEND whose attributes
 * are written only when a property differs from a fixed default, then a LAYERS list naming the
 * image and feature layers hidden from the legend. ReadAxl builds a new Legend and sets only the
 * properties whose attributes are present, so any absent attribute keeps the value the Legend
 * constructor gives it.
 */
using System;
using System.Drawing;
using System.Xml;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
	internal class LegendSerializer
	{
		public static void WriteAxl(Legend legend, ref XmlElement parentElement)
		{
			LegendToAxl(legend, ref parentElement);
		}

		private static void LegendToAxl(Legend legend, ref XmlElement parentElement)
		{
			XmlDocument doc = parentElement.OwnerDocument;

			XmlElement legendElement = doc.CreateElement("LEGEND");
			// Booleans are written lowercased, such as "false"; Convert.ToBoolean in ReadAxl
			// parses them without regard to case.
			if (legend.Antialiasing != true)
			{
				legendElement.SetAttribute("antialiasing", legend.Antialiasing.ToString().ToLower() );
			}
			if (legend.AutoSize != false)
			{
				legendElement.SetAttribute("autoextend", legend.AutoSize.ToString().ToLower());
			}
			// Color.Empty counts as unset. Any other color is written as an RGB string by
			// AxlHelper and read back with AxlHelper.RgbStringToColor.
			if (legend.BackColor != Color.Empty)
			{
				legendElement.SetAttribute("backgroundcolor", AxlHelper.ColorToRgbString( legend.BackColor ));
			}
			if (legend.CanSplit != false)
			{
				legendElement.SetAttribute("cansplit", legend.CanSplit.ToString().ToLower());
			}
			// Numeric defaults skipped in this method: cellspacing 2, columns 1, height 300, width
			// 125, font sizes 12/10/8, and swatch 14 by 18. For example, a width of 200 writes
			// width="200", while 125 writes nothing.
			if (legend.CellSpacing != 2)
			{
				legendElement.SetAttribute("cellspacing", legend.CellSpacing.ToString());
			}
			if (legend.ColumnCount != 1)
			{
				legendElement.SetAttribute("columns", legend.ColumnCount.ToString());
			}
			if (legend.Height != 300)
			{
				legendElement.SetAttribute("height", legend.Height.ToString());
			}
			if (legend.Width != 125)
			{
				legendElement.SetAttribute("width", legend.Width.ToString());
			}

			// A literal ampersand is pre-escaped here; SetAttribute escapes again on output, so
			// "A&B" is written as "A&amp;amp;B" and ReadAxl undoes the extra step.
			if (legend.FontName != "Arial")
			{
				legendElement.SetAttribute("font", legend.FontName.Replace("&", "&amp;"));
			}
			if (legend.TitleFontSize != 12)
			{
				legendElement.SetAttribute("titlefontsize", legend.TitleFontSize.ToString());
			}
			if (legend.LayerFontSize != 10)
			{
				legendElement.SetAttribute("layerfontsize", legend.LayerFontSize.ToString());
			}
			if (legend.ValueFontSize != 8)
			{
				legendElement.SetAttribute("valuefontsize", legend.ValueFontSize.ToString());
			}
			if (legend.ReverseOrder != false)
			{
				legendElement.SetAttribute("reverseorder", legend.ReverseOrder.ToString().ToLower());
			}
			// splittext and title are written as-is, without the ampersand pre-escaping applied to
			// the font name.
			if (legend.SplitText != "(cont)")
			{
				legendElement.SetAttribute("splittext", legend.SplitText);
			}
			if (legend.SwatchHeight != 14)
			{
				legendElement.SetAttribute("swatchheight", legend.SwatchHeight.ToString());
			}
			if (legend.SwatchWidth != 18)
			{
				legendElement.SetAttribute("swatchwidth", legend.SwatchWidth.ToString());
			}
			if (legend.TitleText != String.Empty)
			{
				legendElement.SetAttribute("title", legend.TitleText);
			}
			if (legend.TransparentColor != Color.Empty)
			{
				legendElement.SetAttribute("transcolor", AxlHelper.ColorToRgbString(legend.TransparentColor));
			}

			// Reads legend.MapView.Layers, so the legend must have a map view here. Each hidden
			// image or feature layer is listed as a LAYER carrying only its id; visible layers and
			// other layer types are left out.
			if ( legend.MapView.Layers != null )
			{
				XmlElement layersElement = doc.CreateElement("LAYERS");

				foreach (Layer layer in legend.MapView.Layers)
				{
					if ( layer is ImageLayer )
					{
						ImageLayer imgLayer = (ImageLayer)layer;
						if (!imgLayer.VisibleInLegend)
						{
							XmlElement layerElement = doc.CreateElement("LAYER");
							layerElement.SetAttribute("id", imgLayer.ID);
							layersElement.AppendChild(layerElement);
						}
					}
					else if ( layer is FeatureLayer )
					{
						FeatureLayer ftrLayer = (FeatureLayer)layer;
						if (!ftrLayer.VisibleInLegend)
						{
							XmlElement layerElement = doc.CreateElement("LAYER");
							layerElement.SetAttribute("id", ftrLayer.ID);
							layersElement.AppendChild(layerElement);
						}
					}
				}

				// An empty LAYERS element is not appended, so a legend in which every layer is
				// shown writes no LAYERS.
				if ( layersElement.ChildNodes.Count > 0 )
				{
					legendElement.AppendChild(layersElement);
				}
			}
			parentElement.AppendChild(legendElement);
		}

		/// <summary>
		/// Returns null for any element not named LEGEND. Only attributes are read, and child
		/// elements are ignored. Values are parsed with Convert, so a non-numeric size or a
		/// non-boolean flag throws FormatException.
		/// </summary>
		public static Legend ReadAxl(XmlElement axl)
		{
			if (axl.Name != "LEGEND")
			{
				return null;
			}

			// Constructed with a null argument; each block below overwrites a constructor value
			// only when its attribute is non-empty.
			Legend legend = new Legend(null);

			if (axl.GetAttribute("antialiasing") != string.Empty)
			{
				legend.Antialiasing = Convert.ToBoolean(axl.GetAttribute("antialiasing"));
			}
			if (axl.GetAttribute("autoextend") != string.Empty)
			{
				legend.AutoSize = Convert.ToBoolean(axl.GetAttribute("autoextend"));
			}
			if (axl.GetAttribute("backgroundcolor") != string.Empty)
			{
				legend.BackColor = AxlHelper.RgbStringToColor(axl.GetAttribute("backgroundcolor"));
			}
			if (axl.GetAttribute("cansplit") != string.Empty)
			{
				legend.CanSplit = Convert.ToBoolean(axl.GetAttribute("cansplit"));
			}
			if (axl.GetAttribute("cellspacing") != string.Empty)
			{
				legend.CellSpacing = Convert.ToInt32(axl.GetAttribute("cellspacing"));
			}
			// The column count is read from "columns", the same attribute WriteAxl writes.
			if (axl.GetAttribute("columns") != string.Empty)
			{
				legend.ColumnCount = Convert.ToInt32(axl.GetAttribute("columns"));
			}
			if (axl.GetAttribute("font") != string.Empty)
			{
				legend.FontName = axl.GetAttribute("font").Replace("&amp;", "&");
			}
			if (axl.GetAttribute("height") != string.Empty)
			{
				legend.Height = Convert.ToInt32(axl.GetAttribute("height"));
			}
			if (axl.GetAttribute("layerfontsize") != string.Empty)
			{
				legend.LayerFontSize = Convert.ToInt32(axl.GetAttribute("layerfontsize"));
			}
			if (axl.GetAttribute("reverseorder") != string.Empty)
			{
				legend.ReverseOrder = Convert.ToBoolean(axl.GetAttribute("reverseorder"));
			}
			if (axl.GetAttribute("splittext") != string.Empty)
			{
				legend.SplitText = axl.GetAttribute("splittext");
			}
			if (axl.GetAttribute("swatchheight") != string.Empty)
			{
				legend.SwatchHeight = Convert.ToInt32(axl.GetAttribute("swatchheight"));
			}
			if (axl.GetAttribute("swatchwidth") != string.Empty)
			{
				legend.SwatchWidth = Convert.ToInt32(axl.GetAttribute("swatchwidth"));
			}
			if (axl.GetAttribute("title") != string.Empty)
			{
				legend.TitleText = axl.GetAttribute("title");
			}
			if (axl.GetAttribute("titlefontsize") != string.Empty)
			{
				legend.TitleFontSize = Convert.ToInt32(axl.GetAttribute("titlefontsize"));
			}
			if (axl.GetAttribute("transcolor") != string.Empty)
			{
				legend.TransparentColor = AxlHelper.RgbStringToColor(axl.GetAttribute("transcolor"));
			}
			if (axl.GetAttribute("valuefontsize") != string.Empty)
			{
				legend.ValueFontSize = Convert.ToInt32(axl.GetAttribute("valuefontsize"));
			}
			if (axl.GetAttribute("width") != string.Empty)
			{
				legend.Width = Convert.ToInt32(axl.GetAttribute("width"));
			}
			return legend;
		}
	}
}
