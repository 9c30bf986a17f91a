using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using DataDynamics.ActiveReports;

using ESRI.ArcGIS.ReportWriter.Controls;
using DD = DataDynamics.ActiveReports.Section;
using ESRI.ArcGIS.ReportWriter.Properties;

using DataDynamics.ActiveReports.Document;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReportWriter.Styles
{
  /// <summary>
  /// A class representing the style that will be applied to a report that is set to use dynamic formatting.
  /// </summary>
  [XmlRoot("ReportStyle")]
  [ComVisible(false)]
  public class ReportStyle : PropGridPropertiesBase, ICloneable, IXmlSerializable
  {
    /// <summary>
    /// Two-character marker; the Name setter strips every "{" from names.
    /// </summary>
    private const string separator = "}{";
    /// <summary>
    /// Always seven entries after construction, in SectionType order. Apply, StyleForSection and
    /// the index properties use (int)SectionType as the list index, so this order must match the
    /// enum values.
    /// </summary>
    private List<SectionStyle> styles = null;
    //The rest
    private string name = "";
    private bool userStyle;
    private bool isDefault;
    private Image preview = null;

    #region Contsructors
    //--------------------
    /// <summary>
    /// Initializes a new instance of the <see cref="ReportStyle"/> class.
    /// </summary>
    public ReportStyle()
    {
      // Built-in styles start as non-user and non-default. ReadXml and Clone adjust these flags
      // afterwards.
      name = Resources.styleReportName;
      userStyle = false;
      isDefault = false;
      styles = new List<SectionStyle>();
      // Index 0. Keep these adds in this order: index 3 must be the DetailSectionStyle, because
      // the Detail property and WriteXml cast that slot.
      styles.Add(new SectionStyle(SectionType.ReportHeader));
      styles.Add(new SectionStyle(SectionType.PageHeader));
      styles.Add(new SectionStyle(SectionType.GroupHeader));
      styles.Add(new DetailSectionStyle());
      styles.Add(new SectionStyle(SectionType.GroupFooter));
      styles.Add(new SectionStyle(SectionType.PageFooter));
      styles.Add(new SectionStyle(SectionType.ReportFooter));
    }

    #endregion Contsructors

    #region PropGridPropertiesBase code
    //--------------------

    /// <summary>
    /// Initialize the Properties List.
    /// </summary>
    protected override void InitializeProperties()
    {
      // Sections and name are editable only for user styles. Built-in styles show them read-only.
      bool res = !userStyle;
      properties.Clear();
      Add(new PropGridProperty(Resources.rptStylePropName, name.GetType(), name, res));
      // The default flag becomes read-only once set, so clearing the default is never done from
      // the grid.
      Add(new PropGridProperty(Resources.rptStylePropDefault, isDefault.GetType(), isDefault, isDefault));
      Add(new PropGridProperty(SectionTypeNameHelper.GetTypeString(SectionType.ReportHeader),
                               typeof(SectionStyle), res));
      Add(new PropGridProperty(SectionTypeNameHelper.GetTypeString(SectionType.PageHeader),
                               typeof(SectionStyle), res));
      Add(new PropGridProperty(SectionTypeNameHelper.GetTypeString(SectionType.GroupHeader),
                               typeof(SectionStyle), res));
      Add(new PropGridProperty(SectionTypeNameHelper.GetTypeString(SectionType.Detail),
                               typeof(DetailSectionStyle), res));
      Add(new PropGridProperty(SectionTypeNameHelper.GetTypeString(SectionType.GroupFooter),
                               typeof(SectionStyle), res));
      Add(new PropGridProperty(SectionTypeNameHelper.GetTypeString(SectionType.PageFooter),
                               typeof(SectionStyle), res));
      Add(new PropGridProperty(SectionTypeNameHelper.GetTypeString(SectionType.ReportFooter),
                               typeof(SectionStyle), res));
    }

    /// <summary>
    /// Returns the value for the property offered to the GUI.
    /// </summary>
    /// <param name="property">Propery name.</param>
    /// <returns>The object representation of the property's current value.</returns>
    public override object GetValue(string property)
    {
      // Property names come from localized resources, so matching follows the UI language. Unknown
      // names give null.
      if (property == Resources.rptStylePropName)
        return name;
      else if (property == Resources.rptStylePropDefault)
        return isDefault;
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.ReportHeader))
        return styles[0];
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.PageHeader))
        return styles[1];
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.GroupHeader))
        return styles[2];
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.Detail))
        return styles[3];
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.GroupFooter))
        return styles[4];
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.PageFooter))
        return styles[5];
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.ReportFooter))
        return styles[6];
      return null;
    }

    /// <summary>
    /// Sets the value of property to the specified object.
    /// </summary>
    /// <param name="property">Property name.</param>
    /// <param name="value">Value to assign to the specified property.</param>
    /// <returns>A flag indicating whether new value was accepted.</returns>
    public override bool SetValue(string property, object value)
    {
      if (property == Resources.rptStylePropName)
      {
        // A non-string value stores null here. Later ToString then returns null.
        name = value as String;
        return true;
      }
      else if (property == Resources.rptStylePropDefault)
      {
        // A non-bool value throws InvalidCastException here.
        isDefault = (bool)value;
        return true;
      }
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.ReportHeader))
      {
        // A value of the wrong type stores null in the slot. Apply and GetPreview would then fail
        // on it.
        styles[0] = value as SectionStyle;
        return true;
      }
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.PageHeader))
      {
        styles[1] = value as SectionStyle;
        return true;
      }
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.GroupHeader))
      {
        styles[2] = value as SectionStyle;
        return true;
      }
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.Detail))
      {
        // Anything that isn't a DetailSectionStyle becomes null, which keeps slot 3 castable in
        // WriteXml.
        styles[3] = value as DetailSectionStyle;
        return true;
      }
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.GroupFooter))
      {
        styles[4] = value as SectionStyle;
        return true;
      }
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.PageFooter))
      {
        styles[5] = value as SectionStyle;
        return true;
      }
      else if (property == SectionTypeNameHelper.GetTypeString(SectionType.ReportFooter))
      {
        styles[6] = value as SectionStyle;
        return true;
      }
      return false;
    }

    #endregion PropGridPropertiesBase code

    #region Methods (2) 

    // Public Methods (2) 

    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    /// <returns>A string that represents the current object.</returns>
    public override string ToString()
    {
      //If the ReportStyle is part of a Node's tag, then ToString is called when
      //the Node's text is needed, thus we should use the the ReportStyle name as
      //its display name as well.
      string res = name;
      // Wrappers nest: a default user style is formatted with the custom format first and then the
      // default format around it.
      if (userStyle)
        res = String.Format(Resources.styleReportNameCustomFmt, res);
      if (isDefault)
        res = String.Format(Resources.styleReportNameDefaultFmt, res);
      return res;
    }

    /// <summary>
    /// Clones this object.
    /// </summary>
    /// <returns></returns>
    public object Clone()
    {
      // The new instance already holds seven fresh section styles. Each slot is then replaced by a
      // deep clone of ours.
      ReportStyle clone = new ReportStyle();
      clone.name = this.name;
      clone.userStyle = this.userStyle;
      for (int i = 0; i < styles.Count; i++)
      {
        clone.styles[i] = (SectionStyle)styles[i].Clone();
      }
      // Set through the property after the sections are copied, so the flag reaches every cloned
      // section.
      clone.UserStyle = true; // Always set clone as a user style
      clone.isDefault = false; // Always set clone as non default
      return clone;
    }

    #endregion Methods 

    #region IXmlSerializable Members
    //----------------------
    #region Methods (3) 

    // Explicit Interface Methods (3) 

    XmlSchema IXmlSerializable.GetSchema()
    {
      return null;
    }

    /// <summary>
    /// Rebuilds the section list from child elements in document order. Sections must appear in the
    /// seven-slot order written by WriteXml.
    /// </summary>
    void IXmlSerializable.ReadXml(XmlReader reader)
    {
      if (reader == null)
        throw new ArgumentNullException("reader");
      styles.Clear();
      name = reader.GetAttribute("Name");
      userStyle = false;
      // A missing or unparsable attribute leaves userStyle false.
      Boolean.TryParse(reader.GetAttribute("UserStyle"), out userStyle);
      // Stored styles never come back as default. The caller decides that afterwards.
      isDefault = false; //User defined store does not have default style.
      bool done = false;
      reader.Read();
      while (!(done))
      {
        if (reader.EOF)
          return;
        switch (reader.NodeType)
        {
          case XmlNodeType.Element:
            if (styles.Count >= 7)
              break;
            if (reader.Name == "SectionStyle")
            {
              XmlSerializer ser = new XmlSerializer(typeof(SectionStyle));
              // Deserialize consumes the whole element and leaves the reader on the node after it.
              styles.Add((SectionStyle)ser.Deserialize(reader));
              continue;
            }
            else if (reader.Name == "DetailSectionStyle")
            {
              XmlSerializer ser = new XmlSerializer(typeof(DetailSectionStyle));
              styles.Add((SectionStyle)ser.Deserialize(reader));
              // Skips the trailing Read because Deserialize already moved past the element.
              continue;
            }
            break;
          case XmlNodeType.EndElement:
            // The closing tag of this style ends reading, so nodes after it are left for the
            // caller.
            if (reader.Name == "ReportStyle")
              return;
            break;
          default:
            break;
        }
        reader.Read();
      }
    }

    /// <summary>
    /// Writes a fixed order of exactly seven sections, the order ReadXml expects back.
    /// </summary>
    void IXmlSerializable.WriteXml(XmlWriter writer)
    {
      if (writer == null)
        throw new ArgumentNullException("writer");
      writer.WriteAttributeString("Name", name);
      writer.WriteAttributeString("UserStyle", userStyle.ToString());
      //XmlIncludeAttribute casting breaks serialization because it guesses wrong type
      //just serialize new serializers that can figure it out
      XmlSerializer ser = new XmlSerializer(typeof(SectionStyle));
      ser.Serialize(writer, styles[0]);
      ser.Serialize(writer, styles[1]);
      ser.Serialize(writer, styles[2]);
      XmlSerializer detSer = new XmlSerializer(typeof(DetailSectionStyle));//know which type to serialize DetailSectionStyle
      // Throws InvalidCastException if slot 3 holds a plain SectionStyle.
      detSer.Serialize(writer, (DetailSectionStyle)styles[3]);
      ser.Serialize(writer, styles[4]);
      ser.Serialize(writer, styles[5]);
      ser.Serialize(writer, styles[6]);
    }

    #endregion Methods 
    #endregion IXmlSerializable Members

    #region Properties (10) 

    // Public Properties (10) 

    /// <summary>
    /// Show / Hide the style.
    /// </summary>
    [Browsable(false)]
    public bool UserStyle
    {
      get { return userStyle; }
      set
      {
        userStyle = value;
        foreach (SectionStyle s in styles)
        {
          s.UserStyle = userStyle;
        }
      }
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    [ParenthesizePropertyName(true)]
    public string Name
    {
      get { return name; }
      set
      {
        // Braces are stripped from the name. A null value throws NullReferenceException.
        name = value.Replace("{", String.Empty);
      }
    }

    /// <summary>
    /// Gets or sets a flag indicating whether this style is the default style.
    /// </summary>
    public bool Default
    {
      get { return isDefault; }
      set { isDefault = value; }
    }


    /// <summary>
    /// Gets or sets the ReportHeader.
    /// </summary>
    /// <value>The ReportHeader.</value>
    public SectionStyle ReportHeader
    {
      get { return styles[0]; }
      set { styles[0] = value; }
    }

    /// <summary>
    /// Gets or sets the PageHeader.
    /// </summary>
    /// <value>The PageHeader.</value>
    public SectionStyle PageHeader
    {
      get { return styles[1]; }
      set { styles[1] = value; }
    }

    /// <summary>
    /// Gets or sets the GroupHeader.
    /// </summary>
    /// <value>The GroupHeader.</value>
    public SectionStyle GroupHeader
    {
      get { return styles[2]; }
      set { styles[2] = value; }
    }

    /// <summary>
    /// Gets or sets the Detail.
    /// </summary>
    /// <value>The Detail.</value>
    public DetailSectionStyle Detail
    {
      get { return styles[3] as DetailSectionStyle; }
      set { styles[3] = value; }
    }

    /// <summary>
    /// Gets or sets the GroupFooter.
    /// </summary>
    /// <value>The GroupFooter.</value>
    public SectionStyle GroupFooter
    {
      get { return styles[4]; }
      set { styles[4] = value; }
    }

    /// <summary>
    /// Gets or sets the PageFooter.
    /// </summary>
    /// <value>The PageFooter.</value>
    public SectionStyle PageFooter
    {
      get { return styles[5]; }
      set { styles[5] = value; }
    }

    /// <summary>
    /// Gets or sets the ReportFooter.
    /// </summary>
    /// <value>The ReportFooter.</value>
    public SectionStyle ReportFooter
    {
      get { return styles[6]; }
      set { styles[6] = value; }
    }

    #endregion Properties 

    #region Methods (5) 

    // Public Methods (5) 

    /// <summary>
    /// Applies the specified report.
    /// </summary>
    /// <param name="report">The report.</param>
    public void Apply(ActiveReport3 report)
    {
      // Each report section picks its style by its numeric type, so every section type must be
      // below seven.
      foreach (DD s in report.Sections)
        styles[(int)s.Type].Apply(s, report);
    }

    /// <summary>
    /// Applies the fonts to the specified report.
    /// </summary>
    /// <param name="report">The report.</param>
    public void ApplyFonts(ActiveReport3 report)
    {
      foreach (DD s in report.Sections)
        styles[(int)s.Type].ApplyFonts(s);
    }

    /// <summary>
    /// Applies the lines.
    /// </summary>
    /// <param name="report">The report.</param>
    public void ApplyLines(ActiveReport3 report)
    {
      foreach (DD s in report.Sections)
        styles[(int)s.Type].ApplyLines(s, report);
    }

    /// <summary>
    /// Styles for section.
    /// </summary>
    /// <param name="type">The type.</param>
    /// <returns></returns>
    public SectionStyle StyleForSection(SectionType type)
    {
      // Throws ArgumentOutOfRangeException for a type value outside 0..6.
      return styles[(int)type];
    }

    /// <summary>
    /// Gets the preview.
    /// </summary>
    /// <param name="forceUpdate">if set to <c>true</c> [force update].</param>
    /// <param name="imgSize"></param>
    /// <returns></returns>
    public Image GetPreview(bool forceUpdate, Size imgSize)
    {
      if (preview == null || forceUpdate)
      {
        Bitmap prev = new Bitmap(imgSize.Width, imgSize.Height);
        using (Graphics g = Graphics.FromImage(prev))
        {
          g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
          g.SmoothingMode = SmoothingMode.HighQuality;
          Rectangle ps = new Rectangle(0, 0, prev.Width, prev.Height), si;
          g.FillRectangle(Brushes.White, ps);
          // Each section draws into a band 30 high, inset one pixel from the border.
          si = new Rectangle(ps.Left + 1, ps.Top + 1, ps.Width - 2, 30);
          int Height = 0;
          foreach (SectionStyle s in styles)
          {
            Height = s.Draw(g, si);
            // The next band starts at the height the section reports, minus one, so neighbouring
            // bands share one pixel line. For example, heights of 30 put the bands at y = 1, 30,
            // 59.
            si.Offset(0, Height - 1);
          }
          // The frame is drawn last, one pixel inside the edge, so section drawing cannot cover
          // it.
          ps.Inflate(-1, -1);
          g.DrawRectangle(Pens.Black, ps);
        }
        preview = prev;
      }
      return preview;
    }

    #endregion Methods (5) 
  }
}
