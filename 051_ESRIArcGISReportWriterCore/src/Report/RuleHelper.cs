using System;
using System.Linq;
using System.Xml;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
  /// <summary>
  /// Stores values of <see cref="ESRI.ArcGIS.Geodatabase.IRule"/> in an xml compatible way.
  /// </summary>
  internal class RuleHelper
  {
    #region members

    private int category;
    private string helpstring = "";
    private int iD;
    /// <summary>
    /// A plain zero default. When Type is missing, Load falls back to esriRTAttribute, not to this
    /// value.
    /// </summary>
    private ESRI.ArcGIS.Geodatabase.esriRuleType type = 0;

    #endregion

    #region constructors

    public RuleHelper()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:ESRI.ArcGIS.ReportWriter.Core.Report.RuleHelper"/> class from a <see cref="T:ESRI.ArcGIS.Geodatabase.IRule"/> instance.
    /// </summary>
    /// <param name="rule">The rule to describe.</param>
    public RuleHelper(ESRI.ArcGIS.Geodatabase.IRule rule)
    {
      // The rule must not be null, since every value is read from it directly.
      category = rule.Category;
      helpstring = rule.Helpstring;
      iD = rule.ID;
      type = rule.Type;
    }

    #endregion

    #region overrides

    public override int GetHashCode()
    {
      // Uses the same four values Equals compares, so equal instances hash alike.
      return category.GetHashCode() + helpstring.GetHashCode() + iD.GetHashCode() + type.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      RuleHelper helper = obj as RuleHelper;
      if (helper == null) return false;

      return category == helper.Category &&
          helpstring == helper.Helpstring &&
          iD == helper.ID &&
          type == helper.Type;
    }

    #endregion

    #region propeties

    /// <summary>
    /// Gets or sets the category.
    /// </summary>
    /// <value>The category.</value>
    public int Category
    {
      get { return category; }
      set { category = value; }
    }

    /// <summary>
    /// Gets or sets the helpstring.
    /// </summary>
    /// <value>The helpstring.</value>
    public string Helpstring
    {
      get { return helpstring; }
      set { helpstring = value; }
    }

    /// <summary>
    /// Gets or sets the ID.
    /// </summary>
    /// <value>The ID.</value>
    public int ID
    {
      get { return iD; }
      set { iD = value; }
    }

    /// <summary>
    /// Gets or sets the type.
    /// </summary>
    /// <value>The type.</value>
    public ESRI.ArcGIS.Geodatabase.esriRuleType Type
    {
      get { return type; }
      set { type = value; }
    }

    #endregion

    #region methods

    /// <summary>
    /// Loads the values attribute and children from the current position of the given xml reader.
    /// </summary>
    /// <param name="reader">Initilaized xml reader.</param>
    public void Load(System.Xml.XmlReader reader)
    {
      // check parameters
      if (reader == null) return;

      // load values
      string attval = reader.GetAttribute("Category");
      // TryParse writes 0 to its out argument on failure, so a non-numeric value also ends as 0.
      // The null check only skips parsing.
      category = (attval != null && int.TryParse(attval, out category)) ? category : 0;
      // Null when the attribute is absent.
      helpstring = reader.GetAttribute("Helpstring");

      attval = reader.GetAttribute("ID");
      iD = (attval != null && int.TryParse(attval, out iD)) ? iD : 0;

      attval = reader.GetAttribute("Type");
      int tb = (int)type;
      // A missing or non-numeric Type becomes esriRTAttribute.
      type = (ESRI.ArcGIS.Geodatabase.esriRuleType)(attval != null && int.TryParse(attval, out tb) ? tb : (int)ESRI.ArcGIS.Geodatabase.esriRuleType.esriRTAttribute);
    }

    /// <summary>
    /// Saves the values of this <see cref="T:ESRI.ArcGIS.ReportWriter.Core.Report.RuleHelper"/> instance to the current position of the given xml writer.
    /// </summary>
    /// <param name="writer">Initialized xml writer.</param>
    public void Save(System.Xml.XmlWriter writer)
    {
      // check parameters
      if (writer == null) return;

      // save values
      writer.WriteStartElement("Rule");
      writer.WriteAttributeString("Category", category.ToString());
      writer.WriteAttributeString("Helpstring", helpstring);
      writer.WriteAttributeString("ID", iD.ToString());
      writer.WriteAttributeString("Type", ((int)type).ToString());
      // Rule is written as an empty element with attributes only, which is why Load reads no
      // children.
      writer.WriteEndElement();
    }

    #endregion
  }
}
