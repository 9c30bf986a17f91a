/*
 * Describes a marker symbol drawn from a raster image. RasterMarkerSymbol holds an image name, a
 * URL, a size, a centroid flag, a shadow color and a hotspot, and every property setter raises the
 * inherited isChanged flag. Its state round-trips through IXmlSerializable as attributes of a
 * single element: WriteXml writes every field, and ReadXml reads them back and then moves the
 * reader past that element.
 */
using System;
using System.Drawing;
using System.Web;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.IMS;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
[Serializable]
public abstract class MarkerSymbol : FeatureSymbol
{
    protected MarkerSymbol() { }
}

[Serializable]
public class RasterMarkerSymbol : MarkerSymbol, IXmlSerializable
{
    private String image = string.Empty;
    private int height = 0;
    private int width = 0;
    private String url = string.Empty;
    private bool usecentroid = true;
    private Color shadowColor = Color.Empty;
    private Point hotspot = Point.Empty;

    public RasterMarkerSymbol() { }

    /// <summary>
    /// Only image and url are set here. height and width stay 0 and never pass through the
    /// RangeValidator check in their setters.
    /// </summary>
    public RasterMarkerSymbol( String image, String url)
    {
        this.image = image;
        this.url = url;
    }

   
    public String Image
    {
        get
        {
            return image;
        }
        set
        {
            isChanged = true;
            image = value;
        }
    }

    public String Url
    {
        get
        {
            return url;
        }
        set
        {
            isChanged = true;
            url = value;
        }
    }

    public bool UseCentroid
    {
        get
        {
            return usecentroid;
        }
        set
        {
            isChanged = true;
            usecentroid = value;
        }
    }
    public Color ShadowColor
    {
        get
        {
            return shadowColor;
        }
        set
        {
            isChanged = true;
            shadowColor = value;
        }
    }
    public int Height
    {
        get
        {
            return height;
        }
        set
        {
            isChanged = true;
            RangeValidator.Validate(1, value);
            height = value;
        }
    }

    public int Width
    {
        get
        {
            return width;
        }
        set
        {
            isChanged = true;
            RangeValidator.Validate(1,value);
            width = value;
        }
    }

    public Point Hotspot
    {
        get
        {
            isChanged = true;
            return hotspot;
        }
        set
        {
            isChanged = true;
            hotspot = value;
        }
    }

    /// <summary>
    /// Every field is a value type or an immutable string, so a member-wise copy shares nothing
    /// that a later change to the original could alter.
    /// </summary>
    public override Object Clone()
    {
        return MemberwiseClone();
	}

    #region IXmlSerializable Members

    public XmlSchema GetSchema()
    {
        return null;
    }

    /// <summary>
    /// Missing attributes do not keep the field defaults. GetAttribute returns null, so image and
    /// url become null, Convert.ToBoolean(null) sets usecentroid to false, and
    /// Convert.ToInt32(null) sets height, width and the hotspot coordinates to 0 without any range
    /// check.
    /// </summary>
    public void ReadXml(XmlReader reader)
    {
		image = reader.GetAttribute("image");
        url = reader.GetAttribute("url");
        usecentroid = Convert.ToBoolean(reader.GetAttribute("usecentroid"));
        // Color.Empty is written as ToArgb() = 0, so it reads back as FromArgb(0), a transparent
        // black. That value does not compare equal to Color.Empty.
        shadowColor = Color.FromArgb(Convert.ToInt32(reader.GetAttribute("shadowColorARGB")));
        height = Convert.ToInt32(reader.GetAttribute("height"));
        width = Convert.ToInt32(reader.GetAttribute("width"));
        hotspot = new Point(Convert.ToInt32(reader.GetAttribute("hotspotX")), Convert.ToInt32(reader.GetAttribute("hotspotY")));
        reader.Read();
    }

    /// <summary>
    /// WriteXml writes attributes only, with the colour as one signed ARGB integer and the flag as
    /// "True" or "False". ReadXml parses each attribute by name, so the names must stay in step
    /// between the two methods.
    /// </summary>
    public void WriteXml(XmlWriter writer)
    {
        writer.WriteAttributeString("image", image);
        writer.WriteAttributeString("url", url);
        writer.WriteAttributeString("usecentroid", usecentroid.ToString());
        writer.WriteAttributeString("shadowColorARGB", shadowColor.ToArgb().ToString());
        writer.WriteAttributeString("height", height.ToString());
        writer.WriteAttributeString("width", width.ToString());
        writer.WriteAttributeString("hotspotX", hotspot.X.ToString());
        writer.WriteAttributeString("hotspotY", hotspot.Y.ToString());
    }

    #endregion
}
}
