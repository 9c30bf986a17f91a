/*
 * Holds the settings for drawing symbol swatch images: a minimum width and height, dpi, background
 * color, image format, and an output mode. That mode is either MIME data tied to an HTTP session
 * or a pair of physical and virtual directories. The constructor chosen fixes the mode, since
 * UseMimeData has no setter. The settings persist through ISerializable and through
 * IXmlSerializable. Both store the format and color as converter strings, and neither stores the
 * session.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Drawing;
using System.Data;
using System.Xml.Serialization;
using System.Xml;
using System.Drawing.Imaging;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.ADF.Web.Display.Swatch
{
  using ImageFormat = System.Drawing.Imaging.ImageFormat;
	[Serializable]
	public class SwatchInfo : IXmlSerializable, ISerializable
	{
    /// <summary>
    /// Neither serialization path writes the session, so after a round trip Session returns null.
    /// </summary>
    [NonSerialized, XmlIgnore]
		private HttpSessionState session; // used to generate image output for every symbol in the renderer
		private int minWidth = 16;
		private int minHeight = 16;
		private string physicalDirectory = String.Empty;
		private string virtualDirectory = String.Empty;
    /// <summary>
    /// Binary serialization still keeps the format, because GetObjectData writes it by hand as a
    /// string; with ISerializable implemented, this attribute has no effect.
    /// </summary>
    [NonSerialized]
		private ImageFormat imageFormat = ImageFormat.Png;
    private Color backColor = Color.White;
		private int dpi = 96;
		private bool useMimeData = true;

    /// <summary>
    /// Keeps the field defaults: 16 by 16 pixels, 96 dpi, PNG on white, MIME data on, no session
    /// and empty directories.
    /// </summary>
    public SwatchInfo() 
		{    
    }

		/// <summary>
		/// Every key that GetObjectData writes must be present, because SerializationInfo throws on
		/// a missing key. A key added on one side has to be handled on the other.
		/// </summary>
		protected SwatchInfo(SerializationInfo info, StreamingContext context)
		{
			minWidth = info.GetInt32("minWidth");
			minHeight = info.GetInt32("minHeight");
			physicalDirectory = info.GetString("physicalDirectory");
			virtualDirectory = info.GetString("virtualDirectory");
			ImageFormatConverter convIf = new ImageFormatConverter();
			imageFormat = (ImageFormat)convIf.ConvertFromString(info.GetString("imageFormat"));
			ColorConverter convC = new ColorConverter();
			backColor = (Color)convC.ConvertFromInvariantString(info.GetString("backColor"));
			dpi = info.GetInt32("dpi");
			useMimeData = info.GetBoolean("useMimeData");
		}

    /// <summary>
    /// Session constructors turn MIME data on and leave both directories empty. Directory
    /// constructors turn it off and leave the session null. Overloads without a dpi parameter keep
    /// 96.
    /// </summary>
    public SwatchInfo(int minWidth, int minHeight, HttpSessionState session)
    {
      this.minWidth = minWidth;
      this.minHeight = minHeight;
      this.session = session;
      this.useMimeData = true;
    }

		public SwatchInfo(int minWidth, int minHeight, int dpi, HttpSessionState session)
		{
			this.minWidth = minWidth;
			this.minHeight = minHeight;
			this.dpi = dpi;
			this.session = session;
			this.useMimeData = true;
		}

		public SwatchInfo(int minWidth, int minHeight, string physicalDirectory, string virtualDirectory)
		{
			this.minWidth = minWidth;
			this.minHeight = minHeight;
			this.physicalDirectory = physicalDirectory;
			this.virtualDirectory = virtualDirectory;
			this.useMimeData = false;
		}

		public SwatchInfo(int minWidth, int minHeight, int dpi, string physicalDirectory, string virtualDirectory)
		{
			this.minWidth = minWidth;
			this.minHeight = minHeight;
			this.dpi = dpi;
			this.physicalDirectory = physicalDirectory;
			this.virtualDirectory = virtualDirectory;
			this.useMimeData = false;
		}

    public Color BackColor
    {
        get
        {
            return backColor;
        }
        set
        {
            backColor = value;
        }
    }

		public bool UseMimeData
		{
			get
			{
				return useMimeData;
			}
		}

    public HttpSessionState Session
    {
      get
      {
        return session;
      }
    }

    public int Dpi
    {
      get
      {
        return dpi;
      }
      set
      {
        RangeValidator.Validate(1, value);
        dpi = value;
      }
    }

    /// <summary>
    /// Constructors and both deserialization paths assign minWidth directly, so those values skip
    /// this setter's validation.
    /// </summary>
    public int Width
    {
      get
      {
        return minWidth;
      }
      set
      {
        RangeValidator.Validate(1, value);
        minWidth = value;
      }
    }

    public int Height
    {
      get
      {
        return minHeight;
      }
      set
      {
        RangeValidator.Validate(1, value);
        minHeight = value;
      }
    }

    public string PhysicalDirectory
    {
      get
      {
        return physicalDirectory;
      }
    }

    public string VirtualDirectory
    {
      get
      {
        return virtualDirectory;
      }
    }

    public ImageFormat ImageFormat
    {
      get
      {
        return imageFormat;
      }
      set
      {
        imageFormat = value;
      }
    }


		public System.Xml.Schema.XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Reads attributes of the current element. A missing or empty attribute leaves its field
		/// unchanged, so a partial element keeps the defaults for the rest. A non-numeric minWidth,
		/// minHeight or dpi, or a non-boolean useMimeData, makes Convert throw a FormatException.
		/// </summary>
		public void ReadXml(XmlReader reader)
		{
			string value = "";
			value = reader.GetAttribute("minWidth");
			if (!string.IsNullOrEmpty(value))
			{
				minWidth = Convert.ToInt32(value);
			}
			value = reader.GetAttribute("minHeight");
			if (!string.IsNullOrEmpty(value))
			{
				minHeight = Convert.ToInt32(value);
			}
			value = reader.GetAttribute("physicalDirectory");
			if (!string.IsNullOrEmpty(value))
			{
				physicalDirectory = value;
			}
			value = reader.GetAttribute("virtualDirectory");
			if (!string.IsNullOrEmpty(value))
			{
				virtualDirectory = value;
			}
			ImageFormatConverter convIf = new ImageFormatConverter();
			value = reader.GetAttribute("imageFormat");
			if (!string.IsNullOrEmpty(value))
			{
				imageFormat = (ImageFormat)convIf.ConvertFromString(value);
			}
			value = reader.GetAttribute("backColor");
			ColorConverter convC = new ColorConverter();
			if (!string.IsNullOrEmpty(value))
			{
				backColor = (Color)convC.ConvertFromInvariantString(value);
			}
			value = reader.GetAttribute("dpi");
			if (!string.IsNullOrEmpty(value))
			{
				dpi = Convert.ToInt32(value);
			}
			value = reader.GetAttribute("useMimeData");
			if (!string.IsNullOrEmpty(value))
			{
				useMimeData = Convert.ToBoolean(value);
			}
			// Skip moves the reader past this whole element so the caller can continue with the
			// next node. Without it, the reader would be left on this element.
			reader.Skip();
		}

		/// <summary>
		/// Writes attributes only; the caller opens and closes the enclosing element, which is why
		/// ReadXml reads attributes and then skips. useMimeData goes out as "True" or "False",
		/// which Convert.ToBoolean reads back.
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			string value = "";
			writer.WriteAttributeString("minWidth", minWidth.ToString());
			writer.WriteAttributeString("minHeight", minHeight.ToString());
			writer.WriteAttributeString("physicalDirectory", physicalDirectory);
			writer.WriteAttributeString("virtualDirectory", virtualDirectory);
			ImageFormatConverter convIf = new ImageFormatConverter();
			value = convIf.ConvertToString(imageFormat);
      writer.WriteAttributeString("imageFormat", value);
			ColorConverter convC = new ColorConverter();
			value = convC.ConvertToInvariantString(backColor);
			writer.WriteAttributeString("backColor", value);
			writer.WriteAttributeString("dpi", dpi.ToString());
			writer.WriteAttributeString("useMimeData", useMimeData.ToString());
		}

		/// <summary>
		/// Checks info, then forwards to the protected virtual method. A subclass can override that
		/// method to add values, as long as it calls the base version and reads its values back in
		/// its own protected deserialization constructor.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (info == null)
			{
				throw new ArgumentNullException("info");
			}
			GetObjectData(info, context);
		}


		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			string value = "";
			info.AddValue("minWidth", minWidth);
			info.AddValue("minHeight", minHeight);
			info.AddValue("physicalDirectory", physicalDirectory);
			info.AddValue("virtualDirectory", virtualDirectory);
			ImageFormatConverter convIf = new ImageFormatConverter();
			value = convIf.ConvertToString(imageFormat);
			info.AddValue("imageFormat", value);
			ColorConverter convC = new ColorConverter();
			value = convC.ConvertToInvariantString(backColor);
			info.AddValue("backColor", value);
			info.AddValue("dpi", dpi);
			info.AddValue("useMimeData", useMimeData);
		}
  }
}
