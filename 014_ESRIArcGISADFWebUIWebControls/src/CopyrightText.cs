namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  using System.Drawing;
  using System.Xml;
  using System.ComponentModel;
  using System.Drawing.Design;
  using System;
  using System.Collections;
  using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
  using System.Xml.Schema;
  using System.Xml.Serialization;
  using System.Globalization;
  using System.Web.UI;
  using System.Web.UI.WebControls;

  /// <summary>
  /// Displays copyright text on a map. 
  /// </summary>

  [Serializable()]
  [TypeConverter(typeof(CopyrightTextConverter))]
  public class CopyrightText : IStateManager, IXmlSerializable
  {
    /// <summary>
    /// Default class constructor
    /// </summary>
    public CopyrightText()
    {
    }
    /// <summary>
    /// Creates copyright text with the given settings.
    /// </summary>
    /// <param name="text">string</param>
    /// <param name="font">Font</param>
    /// <param name="foreColor">Color</param>
    /// <param name="align">Alignment</param>
    /// <param name="rightToLeft">bool</param>
    /// <param name="direction">Orientation</param>
    /// <param name="fillColor">Color</param>
    /// <param name="anchorPosition">TextAnchorPosition</param>
    /// <param name="shadow">bool</param>
    /// <param name="halo">bool</param>
    public CopyrightText(string text, Font font, Color foreColor, 
      Alignment align, bool rightToLeft, Orientation direction, Color fillColor, TextAnchorPosition anchorPosition, bool shadow, bool halo)
    {
      this.Text = text;
      this.Font = font;
      this.ForeColor = foreColor;
      this.RightToLeft = rightToLeft;
      this.TextAlignment = align;
      this.TextDirection = direction;
      // The fill color, anchor, shadow and halo go straight to their fields; the other settings go
      // through their property setters.
      this.m_fillColor = fillColor;
      this.m_textanchor = anchorPosition;
      this.m_shadow = shadow;
      this.m_halo = halo;
    }
    private string m_text;
    /// <summary>
    /// This gets and sets the copyright text value.
    /// </summary>
    [
    ResDescription("CopyrightText"),
    ResCategory("WebControlCategoryText"),
    NotifyParentProperty(true),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    public string Text
    {
      get { return this.m_text;}
      set { this.m_text = value;}
    }
    private Font m_font = new Font("Arial",10);
    [
    ResDescription("CopyrightFont"),
    NotifyParentProperty(true),
    ResCategory("WebControlCategoryAppearance"),
    Editor(typeof(System.Drawing.Design.FontEditor),typeof(System.Drawing.Design.UITypeEditor)),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    /// <summary>
    /// This gets and sets the font used to display the copyright text in an image.
    /// </summary>
    public Font Font
    {
      get {return m_font;}
      set {m_font = value;}
    }

    private Color m_foreColor = Color.Black;
    [
    ResDescription("CopyrightForeColor"),
    NotifyParentProperty(true),
    ResCategory("WebControlCategoryAppearance"),
    TypeConverter(typeof(WebColorConverter)),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    /// <summary>
    /// This gets and sets the color of the copyright text.
    /// </summary>
    public Color ForeColor
    {
      get {return m_foreColor;}
      set {m_foreColor = value;}
    }

    private Color m_fillColor = Color.Transparent;
    [
    ResDescription("CopyrightFillColor"),
    NotifyParentProperty(true),
    ResCategory("WebControlCategoryAppearance"),
    TypeConverter(typeof(WebColorConverter)),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    /// <summary>
    /// This gets and sets the fill color of the text string when Halo is set to true.
    /// </summary>
    public Color FillColor
    {
      get {return m_fillColor;}
      set {m_fillColor = value;}
    }


    private bool m_rtl;
    [
    ResDescription("CopyrightRTL"),
    NotifyParentProperty(true),
    ResCategory("WebControlCategoryAppearance"),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    /// <summary>
    /// This gets and sets how the first character in a text string is displayed. This option
    /// is useful if the text was typed in a Right to Left language, like Arabic or Hebrew.
    /// </summary>
    public bool RightToLeft
    {
      get {return m_rtl;}
      set {m_rtl = value;}
    }

    private bool m_shadow;
    [
    ResDescription("CopyrightShadow"),
    ResCategory("WebControlCategoryAppearance"),
    NotifyParentProperty(true),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    /// <summary>
    /// This gets and sets the state of the shadow under text. Once this value is set to true 
    /// the shadow effect will have a color of 50% gray
    /// </summary>
    public bool Shadow
    {
      get {return m_shadow;}
      set {m_shadow = value;}
    }

    private bool m_halo;
    [
    ResDescription("CopyrightHalo"),
    ResCategory("WebControlCategoryAppearance"),
    NotifyParentProperty(true),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    /// <summary>
    /// This gets and sets the state of the circle around the text.
    /// </summary>
    public bool Halo
    {
      get {return m_halo;}
      set {m_halo = value;}
    }

    private Alignment m_align;
    [
    ResDescription("CopyrightTextAlignment"),
    NotifyParentProperty(true),
    ResCategory("WebControlCategoryText"),
    ]
    /// <summary>
    /// This gets and sets the horizontal orientation between the botton of the text baseline and the text anchor point.
    /// </summary>
    public Alignment TextAlignment
    {
      get {return m_align;}
      set {m_align = value;}
    }

    private Orientation m_textdir;
    [
     ResDescription("CopyrightTextDirection"),
     NotifyParentProperty(true),
     ResCategory("WebControlCategoryText"),
     PersistenceMode(PersistenceMode.Attribute)
    ]
    /// <summary>
    /// This gets and sets the text direction.
    /// </summary>
    public Orientation TextDirection
    {
      get {return m_textdir;}
      set {m_textdir = value;}
    }

    private TextAnchorPosition m_textanchor;
    [
    ResDescription("CopyrightTextAnchorPosition"),
    NotifyParentProperty(true),
    ResCategory("WebControlCategoryText"),
    PersistenceMode(PersistenceMode.Attribute)
    ]
    /// <summary>
    /// This gets and sets the text position on the map.
    /// </summary>
    public TextAnchorPosition TextAnchorPosition
    {
      get {return m_textanchor;}
      set {m_textanchor = value;}
    }

    /// <summary>
    /// This method converts the propereties of the CopyrightText class to a string.
    /// </summary>
    public override string ToString()
    {
      return ToString(CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// This method converts the propereties of the CopyrightText class to a string.
    /// </summary>
    /// <param name="culture">CultureInfo</param>
    public virtual string ToString(CultureInfo culture)
    {
      return TypeDescriptor.GetConverter(typeof(CopyrightText)).ConvertToString(null,culture, this);
    }


    /// <summary>
    /// The state bag is not binary-serialized, so after deserialization it is rebuilt on first
    /// access to ViewState.
    /// </summary>
    [NonSerialized()]
    private StateBag m_vs;
    protected StateBag ViewState
    {
      get 
      {
        // The bag is created lazily. If tracking began before it existed, it starts tracking at
        // once so later changes are recorded as dirty.
        if (m_vs == null) 
        {
          m_vs = new System.Web.UI.StateBag(false /* ignoreCase */);
          if (m_isTrackingVS) 
          {
            ((IStateManager)m_vs).TrackViewState();
          }
        }
        return m_vs;
      }
    }

    /// <summary>
    /// Marks every key already in the bag as dirty so the whole state is saved again. It does
    /// nothing if the bag has not been created yet.
    /// </summary>
    internal void setDirty()
    {
      if (this.m_vs != null)
      {
        ICollection keys = this.m_vs.Keys;
        foreach (string i_Key in keys)
        {
          this.m_vs.SetItemDirty(i_Key, true);
        }
      }
    }

    public void TrackViewState()
    {
      // Stores the converter string before tracking starts, so this baseline is not dirty.
      // SaveViewState then writes it again only when the settings have changed.
      ViewState["CopyrightText"] = TypeDescriptor.GetConverter(typeof(CopyrightText)).ConvertToString(this);
      this.m_isTrackingVS = true;
      if (this.m_vs != null)
      {
        ((IStateManager)this.m_vs).TrackViewState();
      }
    }

    private bool m_isTrackingVS;
    [
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
    Browsable(false)
    ]
    public bool IsTrackingViewState
    {
      get 
      {
        return this.m_isTrackingVS;
      }
    }

    public object SaveViewState()
    {
      string copyrightTextString = (string)TypeDescriptor.GetConverter(typeof(CopyrightText)).ConvertToString(this);
      string ctString = ViewState["CopyrightText"] as string;
      if (!copyrightTextString.Equals(ctString))
      {
        ViewState["CopyrightText"] = copyrightTextString;
      }
      // With tracking on, only dirty items are returned. If the bag was never created, null is
      // returned.
      if (this.m_vs != null)
      {
        return ((IStateManager)this.m_vs).SaveViewState();
      }
      return null;
    }

    public void LoadViewState(object state)
    {
      if (state != null)
      {
        ((IStateManager)this.m_vs).LoadViewState(state);
        string copyrightTextString = ViewState["CopyrightText"] as string;
        CopyrightText ct = TypeDescriptor.GetConverter(typeof(CopyrightText)).ConvertFromString(copyrightTextString) as CopyrightText;
        // All settings are restored from the string.
        if (ct != null)
        {
          this.Text = ct.Text;
          this.Font = ct.Font;
          this.ForeColor = ct.ForeColor;
          this.TextAlignment = ct.TextAlignment;
          this.FillColor = ct.FillColor;
          this.Halo = ct.Halo;
          this.Shadow = ct.Shadow;
          this.RightToLeft = ct.RightToLeft;
          this.TextDirection = ct.TextDirection;
          this.TextAnchorPosition = ct.TextAnchorPosition;
        }
      }
    }
    /// <summary>
    /// Returns the text's top-left point from the anchor, using the character count of Text as an
    /// offset. For example, BottomLeft with controlHeight 400, 10 characters and a 12 pt font gives
    /// (10, 400 - 10 - 6) = (10, 384). Text must not be null.
    /// </summary>
    internal Point getCopyrightTextPosition(int controlWidth, int controlHeight)
    {
      int x = 0;
      int y = 0;
      int sizeinpoints = (int)Font.SizeInPoints;
      int buffer = 10;
      int length = this.Text.Length;
      // An anchor value not listed here leaves the point at (0, 0).
      switch (this.TextAnchorPosition)
      {
        case TextAnchorPosition.BottomLeft:
          x = buffer;
          y = controlHeight - length - (sizeinpoints / 2);
          break;
        case TextAnchorPosition.BottomCenter:
          x = (controlWidth / 2) - length;
          y = controlHeight - length - buffer; ;
          break;
        case TextAnchorPosition.BottomRight:
          x = controlWidth - length;
          y = controlHeight - length - buffer; ;
          break;
        case TextAnchorPosition.CenterLeft:
          x = buffer;
          y = (controlHeight / 2) - length;
          break;
        case TextAnchorPosition.CenterCenter:
          x = (controlWidth / 2) - length;
          y = (controlHeight / 2) - length;
          break;
        case TextAnchorPosition.CenterRight:
          x = controlWidth - length;
          y = (controlHeight / 2) - length - buffer;
          break;
        case TextAnchorPosition.TopLeft:
          x = buffer;
          y = buffer + length;
          break;
        case TextAnchorPosition.TopCenter:
          x = (controlWidth / 2) - length - buffer;
          y = buffer + length;
          break;
        case TextAnchorPosition.TopRight:
          x = controlWidth - length - buffer;
          y = buffer + length;
          break;
      }
      Point ctpoint = new Point(x, y);
      return ctpoint;
    }

    public XmlSchema GetSchema()
    {
      return null;
    }

    public void ReadXml(XmlReader reader)
    {
      // Colors are written with Color.ToString, such as "Color [Red]", and read back by parsing
      // that form. A missing attribute passes null into the parse calls below.
      this.FillColor = parseColor(reader.GetAttribute("FillColor"));
      this.ForeColor = parseColor(reader.GetAttribute("ForeColor"));
      this.Halo = Convert.ToBoolean(reader.GetAttribute("Halo"));
      // This restores the tracking flag directly and does not make the state bag track.
      this.m_isTrackingVS = Convert.ToBoolean(reader.GetAttribute("IsTrackingViewState"));
      this.RightToLeft = Convert.ToBoolean(reader.GetAttribute("RightToLeft"));
      this.Shadow = Convert.ToBoolean(reader.GetAttribute("Shadow"));
      this.Text = reader.GetAttribute("Text");
      this.TextAlignment = (Alignment)Enum.Parse(typeof(Alignment), reader.GetAttribute("TextAlignment"));
      this.TextAnchorPosition = (TextAnchorPosition)Enum.Parse(typeof(TextAnchorPosition), reader.GetAttribute("TextAnchorPosition"));
      this.TextDirection = (Orientation)Enum.Parse(typeof(Orientation), reader.GetAttribute("TextDirection"));

      // Moves past the element's start tag. If the next node is a Font child, it is read first,
      // and the final Read moves past the end of the element.
      bool isEmpty = reader.IsEmptyElement;
      reader.Read();
      if (isEmpty)
      {
        return;
      }

      if (reader.Name == "Font")
      {
        string ffamilyName = reader.GetAttribute("familyName");
        // The value 10 is only a starting value. TryParse sets emSize to 0 when parsing fails, and
        // a Font with size 0 throws.
        float emSize = 10;
        float.TryParse(reader.GetAttribute("emSize"), out emSize);
        FontStyle style = (FontStyle)Enum.Parse(typeof(FontStyle), reader.GetAttribute("style"));
        // WriteXml stores SizeInPoints as emSize but stores the font's own Unit. A font whose unit
        // is not Point is therefore rebuilt at a different size.
        GraphicsUnit unit = (GraphicsUnit)Enum.Parse(typeof(GraphicsUnit), reader.GetAttribute("unit"));
        // The size text is parsed with the current culture, the same culture used when it was
        // written, so a round trip needs matching cultures.
        Font = new Font(ffamilyName, emSize, style, unit);

        reader.Read();
      }
      reader.Read();
    }

    private static Color parseColor(string value)
    {
      if (value == null || !value.StartsWith("Color [") || !value.EndsWith("]"))
      {
        return Color.FromName(value);
      }
      string inner = value.Substring(7, value.Length - 8);
      if (inner == "Empty")
      {
        return Color.Empty;
      }
      if (inner.IndexOf('=') < 0)
      {
        return Color.FromName(inner);
      }
      int a = 0, r = 0, g = 0, b = 0;
      foreach (string part in inner.Split(','))
      {
        string[] kv = part.Split('=');
        int v = int.Parse(kv[1].Trim(), CultureInfo.InvariantCulture);
        switch (kv[0].Trim())
        {
          case "A": a = v; break;
          case "R": r = v; break;
          case "G": g = v; break;
          case "B": b = v; break;
        }
      }
      return Color.FromArgb(a, r, g, b);
    }

    public void WriteXml(XmlWriter writer)
    {
      writer.WriteAttributeString("FillColor", this.FillColor.ToString());
      writer.WriteAttributeString("ForeColor", this.ForeColor.ToString());
      writer.WriteAttributeString("Halo", this.Halo.ToString());
      writer.WriteAttributeString("IsTrackingViewState", this.IsTrackingViewState.ToString());
      writer.WriteAttributeString("RightToLeft", this.RightToLeft.ToString());
      writer.WriteAttributeString("Shadow", this.Shadow.ToString());
      // A null Text is written as an empty attribute.
      writer.WriteAttributeString("Text", this.Text);
      writer.WriteAttributeString("TextAlignment", this.TextAlignment.ToString());
      writer.WriteAttributeString("TextAnchorPosition", this.TextAnchorPosition.ToString());
      writer.WriteAttributeString("TextDirection", this.TextDirection.ToString());

      // A null Font writes no child element. ReadXml then keeps its current font, Arial 10 by
      // default.
      if (this.Font != null)
      {
        writer.WriteStartElement("Font");
        writer.WriteAttributeString("familyName", this.Font.FontFamily.Name);
        writer.WriteAttributeString("emSize", this.Font.SizeInPoints.ToString());
        writer.WriteAttributeString("style", this.Font.Style.ToString());
        writer.WriteAttributeString("unit", this.Font.Unit.ToString());
        writer.WriteEndElement();
      }
    }
  }
}
