/*
 * Converts acetate elements (scale bars, north arrows, text and geometry) into AXL OBJECT
 * elements. WriteAxl writes the attributes shared by all of them: units, scale range and
 * alignment. For database units with a spatial reference it adds a COORDSYS child, then hands off
 * to a per-type builder. Pixel positions are flipped vertically against the image height, so Y
 * becomes imageHeight minus Y. Each builder creates its own XmlDocument, which is why every result
 * is imported before it is appended. Most optional attributes are written only when they differ
 * from a fixed default value.
 */
using System;
using System.Xml;
using System.Drawing;

using ESRI.ArcGIS.ADF.Connection.IMS;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Display;
using ESRI.ArcGIS.ADF.IMS.Display.AcetateElement;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;
using ESRI.ArcGIS.ADF.Web;
using Environment = ESRI.ArcGIS.ADF.IMS.Administration.Environment;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
	#region AcetateElementSerializer Class
	internal class AcetateElementSerializer
	{
		/// <summary>
		/// An element that is none of the four handled types yields an OBJECT carrying only the
		/// shared attributes.
		/// </summary>
		static public XmlElement WriteAxl(AcetateElement ace, int imageHeight, Environment environment)
		{
			XmlDocument xmlDoc = new XmlDocument();
			XmlElement retElem = xmlDoc.CreateElement("OBJECT");
			retElem.SetAttribute("units", ace.Units.ToString().ToLower());
			// The scale strings "1:1" and "1:infinity" count as unbounded, so neither is written.
			if (ace.MinScale != "1:1") retElem.SetAttribute("lower", ace.MinScale);
			if (ace.MaxScale != "1:infinity") retElem.SetAttribute("upper", ace.MaxScale);
			// BottomLeft is the unwritten default. Every other alignment is written as a
			// lowercase, underscore-separated name, for example TopRight as "top_right".
			if (ace.Alignment!=Alignment.BottomLeft)
			{
				string align = "";
				switch (ace.Alignment)
				{		
					case Alignment.BottomCenter:
						align = "bottom_center";
						break;
					case Alignment.BottomLeft:
						align = "bottom_left";
						break;
					case Alignment.BottomRight:
						align = "bottom_right";
						break;
					case Alignment.Center:
						align = "center";
						break;
					case Alignment.CenterLeft:
						align = "center_left";
						break;
					case Alignment.CenterRight:
						align = "center_right";
						break;
					case Alignment.TopCenter:
						align = "top_center";
						break;
					case Alignment.TopLeft:
						align = "top_left";
						break;
					case Alignment.TopRight:
						align = "top_right";
						break;
					default:
						align = "bottom_left";
						break;
				}
				retElem.SetAttribute("alignment", align);
			}
			
			// In each branch, COORDSYS is appended before the element itself. It is added only for
			// database units, because pixel coordinates need no coordinate system.
			if (ace is ScaleBar)
			{
				ScaleBar sb = ace as ScaleBar;
				if(sb.Location.SpatialReference != null && sb.Units == AcetateUnits.Database)
					retElem.AppendChild(xmlDoc.ImportNode(SpatialReferenceSerializer.WriteAxl(sb.Location.SpatialReference, "COORDSYS"), true));
				retElem.AppendChild(xmlDoc.ImportNode(ScaleBarToAxl(sb,imageHeight), true));
			}
			else if (ace is NorthArrow)
			{
				var north = ace as NorthArrow;
				if(north.Location.SpatialReference != null && north.Units == AcetateUnits.Database)
					retElem.AppendChild(xmlDoc.ImportNode(SpatialReferenceSerializer.WriteAxl(north.Location.SpatialReference, "COORDSYS"), true));
				retElem.AppendChild(xmlDoc.ImportNode(NorthArrowToAxl(north ,imageHeight), true));
			}
			else if (ace is TextElement)
			{
				TextElement te = ace as TextElement;
				if (te.Location.SpatialReference != null && te.Units == AcetateUnits.Database)
					retElem.AppendChild(xmlDoc.ImportNode(SpatialReferenceSerializer.WriteAxl(te.Location.SpatialReference, "COORDSYS"), true));
				retElem.AppendChild(xmlDoc.ImportNode(TextElementToAxl(te, imageHeight), true));
			}
			else if (ace is GeometryElement)
			{
				GeometryElement ge = (GeometryElement)ace;
				// A null Element or Symbol throws before anything from the geometry branch is
				// appended.
				if (ge.Element == null)
				{
					throw new Exception("GeometryElement.Element cannot be null.");
				}
				if (ge.Element.SpatialReference != null && ge.Units == AcetateUnits.Database)
					retElem.AppendChild(xmlDoc.ImportNode(SpatialReferenceSerializer.WriteAxl(ge.Element.SpatialReference, "COORDSYS"), true));

				Display.Symbol.Symbol sym = ge.Symbol;
				if (sym == null)
				{
					throw new Exception("GeometryElement.Symbol cannot be null.");
				}

				// The vertical flip below changes the value returned by Clone, not ge.Element
				// directly.
				Geometry.Geometry geom = ge.Element.Clone() as Geometry.Geometry;
				// A single point is wrapped in a Multipoint so that it goes through the same
				// flipping and serialization. For example, the point (10, 20) with imageHeight 400
				// is sent as a one-point Multipoint at (10, 380).
				if (geom is Geometry.Point)
				{
					Multipoint mp = new Multipoint();
					mp.Points.Add(geom as Geometry.Point);
					geom = mp;
				}

				// In pixel units every vertex is flipped, including those of polygon holes.
				// Geometry types other than these three are passed through unchanged.
				if (ge.Units == AcetateUnits.Pixel)
				{
					if (geom is Multipoint)
					{
						Multipoint mp = geom as Multipoint;
						for (int i = 0; i < mp.Points.Count; i++)
						{
							mp.Points[i].Y = imageHeight - mp.Points[i].Y;
						}
					}
					else if (geom is Polygon)
					{
						Polygon poly = geom as Polygon;
						for (int i = 0; i < poly.Rings.Count; i++)
						{
							for (int j = 0; j < poly.Rings[i].Points.Count; j++)
							{
								poly.Rings[i].Points[j].Y = imageHeight - poly.Rings[i].Points[j].Y;
							}
							for (int k = 0; k < poly.Rings[i].Holes.Count; k++)
							{
								for (int m = 0; m < poly.Rings[i].Holes[k].Points.Count; m++)
								{
									poly.Rings[i].Holes[k].Points[m].Y = imageHeight - poly.Rings[i].Holes[k].Points[m].Y;
								}
							}
						}
					}
					else if (geom is Polyline)
					{
						Polyline line = geom as Polyline;
						for (int i = 0; i < line.Paths.Count; i++)
						{
							for (int j = 0; j < line.Paths[i].Points.Count; j++)
							{
								line.Paths[i].Points[j].Y = imageHeight - line.Paths[i].Points[j].Y;
							}
						}
					}
				}

				// The geometry child comes first and the symbol child follows it.
				XmlElement geomElem = (XmlElement)xmlDoc.ImportNode(GeometrySerializer.WriteAxl(geom,environment), true);
				retElem.AppendChild(geomElem);
				XmlElement symElem = (XmlElement)xmlDoc.ImportNode(SymbolSerializer.WriteAxl(sym), true);
				retElem.AppendChild(symElem);
			}

			return retElem;
		}

	    public static AcetateElement ReadAxl(string axl)
	    {
	        return null;
	    }

	    public AcetateElementSerializer()
		{
		}
		#region Private static methods
		/// <summary>
		/// Coordinates use the invariant culture, so the decimal separator is always a period. For
		/// pixel units the Y value is flipped: X 20, Y 30 and image height 500 give coords "20
		/// 470".
		/// </summary>
		static private XmlElement ScaleBarToAxl(ScaleBar ace,int imageHeight)
		{
			XmlDocument xmlDoc = new XmlDocument();
			XmlElement retElem = xmlDoc.CreateElement("SCALEBAR");
			if (ace.Units == AcetateUnits.Database)
				retElem.SetAttribute("coords", (ace.Location.X.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + ace.Location.Y.ToString(System.Globalization.CultureInfo.InvariantCulture)));
			else
			{
				double yCoord = imageHeight - ace.Location.Y;
				retElem.SetAttribute("coords", (ace.Location.X.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + yCoord.ToString(System.Globalization.CultureInfo.InvariantCulture)));
			}

			retElem.SetAttribute("barcolor", AxlHelper.ColorToRgbString(ace.Color));
			if (ace.Antialiasing) retElem.SetAttribute("antialiasing", "true");
			// Transparency is written only when nonzero, converted by the helper into its AXL
			// string form.
			if (ace.Transparency != 0) retElem.SetAttribute("bartransparency", AxlHelper.ToAxlTransparenctyString(ace.Transparency));
			// The defaults left out here are width 5, font Arial, font color black, size 10 and
			// the Regular style.
			if (ace.Width != 5) retElem.SetAttribute("barwidth", ace.Width.ToString());
			if (ace.Font != null)
			{
				if (ace.Font.Name != "Arial")
				{
					retElem.SetAttribute("font", ace.Font.Name.Replace("&","&amp;"));
				}
				if (ace.Font.Color != Color.Black) retElem.SetAttribute("fontcolor", AxlHelper.ColorToRgbString(ace.Font.Color));
				if (ace.Font.Size != 10)
				{
					retElem.SetAttribute("fontsize", ace.Font.Size.ToString());
				}
				if (ace.Font.Style != FontStyle.Regular)
				{
					// A combined style is written as the enum's lowercase text, for example "bold,
					// italic".
					retElem.SetAttribute("fontstyle", ace.Font.Style.ToString().ToLower());
				}
			}
				
			
			// Further defaults left out are Degrees map units, Cartesian mode, no outline color
			// and label overlap allowed. When overlap is disallowed it is written as "false".
			if (ace.MapUnits != MapUnits.Degrees) retElem.SetAttribute("mapunits", ace.MapUnits.ToString().ToLower());
			if (ace.Mode != ScaleBarMode.Cartesian) retElem.SetAttribute("mode", ace.Mode.ToString().ToLower());
			if (ace.TextOutlineColor != Color.Empty) retElem.SetAttribute("outline", AxlHelper.ColorToRgbString(ace.TextOutlineColor));
			if (ace.AllowLabelOverlap == false) retElem.SetAttribute("overlap", ace.AllowLabelOverlap.ToString().ToLower());

			// Precision, text transparency and round are written only when nonzero, and scale
			// units only when not Miles.
			if (ace.Precision != 0) retElem.SetAttribute("precision", ace.Precision.ToString());
			if (ace.ScaleBarUnits != Display.AcetateElement.ScaleBarUnits.Miles) retElem.SetAttribute("scaleunits", ace.ScaleBarUnits.ToString().ToLower());
			if (ace.TextTransparency != 0) retElem.SetAttribute("texttransparency", AxlHelper.ToAxlTransparenctyString(ace.TextTransparency));
			if (ace.Round != 0) retElem.SetAttribute("round", ace.Round.ToString());
			// Length is written as screenlength for Pixel length units and as distance for
			// ScaleBarUnits. Any other length unit writes neither attribute.
			if (ace.LengthUnits == ScaleBarLengthUnits.Pixel)
				retElem.SetAttribute("screenlength", ace.Length.ToString(System.Globalization.CultureInfo.InvariantCulture));
			else if (ace.LengthUnits == ScaleBarLengthUnits.ScaleBarUnits)
				retElem.SetAttribute("distance", ace.Length.ToString(System.Globalization.CultureInfo.InvariantCulture));
			return retElem;
		}
		/// <summary>
		/// Coordinates are handled as in ScaleBarToAxl. The type attribute is always written as the
		/// numeric value of Style, while angle, outline, shadow, size (default 30) and transparency
		/// appear only when not at their defaults.
		/// </summary>
		static private XmlElement NorthArrowToAxl(NorthArrow ace,int imageHeight)
		{
			XmlDocument xmlDoc = new XmlDocument();
			XmlElement retElem = xmlDoc.CreateElement("NORTHARROW");
			if (ace.Units == AcetateUnits.Database)
				retElem.SetAttribute("coords", (ace.Location.X.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + ace.Location.Y.ToString(System.Globalization.CultureInfo.InvariantCulture)));
			else
			{
				double yCoord = imageHeight - ace.Location.Y;
				retElem.SetAttribute("coords", (ace.Location.X.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + yCoord.ToString(System.Globalization.CultureInfo.InvariantCulture)));
			}
			retElem.SetAttribute("type",((int)ace.Style).ToString());
			if (ace.Angle != 0) retElem.SetAttribute("angle", ace.Angle.ToString(System.Globalization.CultureInfo.InvariantCulture));
			if (ace.Antialiasing) retElem.SetAttribute("antialiasing", "true");
			if (ace.OutlineColor != Color.Empty) retElem.SetAttribute("outline", AxlHelper.ColorToRgbString(ace.OutlineColor));
			if (ace.AllowLabelOverlap == false) retElem.SetAttribute("overlap", ace.AllowLabelOverlap.ToString().ToLower());
			if (ace.ShadowColor != Color.Empty) retElem.SetAttribute("shadow", AxlHelper.ColorToRgbString(ace.ShadowColor));
			if (ace.Size != 30) retElem.SetAttribute("size", ace.Size.ToString());
			if (ace.Transparency != 0) retElem.SetAttribute("transparency", AxlHelper.ToAxlTransparenctyString(ace.Transparency));
			return retElem;
		}
		/// <summary>
		/// The label attribute is always written, and a TEXTMARKERSYMBOL child carries the
		/// element's styling.
		/// </summary>
		static private XmlElement TextElementToAxl(TextElement ace,int imageHeight)
		{
			XmlDocument xmlDoc = new XmlDocument();
			XmlElement retElem = xmlDoc.CreateElement("TEXT");
			if (ace.Units == AcetateUnits.Database)
				retElem.SetAttribute("coords", (ace.Location.X.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + ace.Location.Y.ToString(System.Globalization.CultureInfo.InvariantCulture)));
			else
			{
				double yCoord = imageHeight - ace.Location.Y;
				retElem.SetAttribute("coords", (ace.Location.X.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + yCoord.ToString(System.Globalization.CultureInfo.InvariantCulture)));
			}

			retElem.SetAttribute("label", ace.Label);
			retElem.AppendChild(xmlDoc.ImportNode(TextMarkerSymbolToAxl(ace), true));

			return retElem;
		}
		/// <summary>
		/// Font attributes are added by AddFontAttributes on the same element. Color attributes
		/// appear only when the color is not Color.Empty. Alignment is written only when it is not
		/// Top vertically or Right horizontally, as lowercase enum text.
		/// </summary>
		static private XmlElement TextMarkerSymbolToAxl(TextElement sym)
		{
			XmlElement retElem = null;
			XmlDocument xmlDoc = new XmlDocument();
			retElem = xmlDoc.CreateElement("TEXTMARKERSYMBOL");
			AxlHelper.AddFontAttributes(ref retElem, sym.Font);
			if (sym.Antialiasing) retElem.SetAttribute("antialiasing", sym.Antialiasing.ToString().ToLower());
			if (sym.AllowLabelOverlap == false) retElem.SetAttribute("overlap", sym.AllowLabelOverlap.ToString().ToLower());
			if (sym.Transparency != 0) retElem.SetAttribute("transparency", AxlHelper.ToAxlTransparenctyString(sym.Transparency));
			if (sym.BackColor != Color.Empty) retElem.SetAttribute("blockout", AxlHelper.ColorToRgbString(sym.BackColor));
			if (sym.GlowColor != Color.Empty) retElem.SetAttribute("glowing", AxlHelper.ColorToRgbString(sym.GlowColor));
			if (sym.ShadowColor != Color.Empty) retElem.SetAttribute("shadow", AxlHelper.ColorToRgbString(sym.ShadowColor));
			if (sym.OutlineColor != Color.Empty) retElem.SetAttribute("outline", AxlHelper.ColorToRgbString(sym.OutlineColor));
			if (sym.Interval != 0) retElem.SetAttribute("interval", sym.Interval.ToString());
			if (sym.TextCasing != TextCasing.None) retElem.SetAttribute("printmode", sym.TextCasing.ToString().ToLower());
			if (sym.Angle != 0) retElem.SetAttribute("angle", sym.Angle.ToString(System.Globalization.CultureInfo.InvariantCulture));
			if (sym.VerticalAlignment != VerticalAlignment.Top) retElem.SetAttribute("valignment", sym.VerticalAlignment.ToString().ToLower());
			if (sym.HorizontalAlignment != HorizontalAlignment.Right) retElem.SetAttribute("halignment", sym.HorizontalAlignment.ToString().ToLower());
			return retElem;
		}
		#endregion
	}
	#endregion
}
