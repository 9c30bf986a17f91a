using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ESRI.ArcGIS.ReportWriter.Core.Properties;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
  /// <summary>
  /// Stores values of <see cref="ESRI.ArcGIS.Geodatabase.IRelationshipClass"/> in an xml compatible way.
  /// </summary>
  internal class RelationshipClassHelper
  {
    #region members

    /// <summary>
    /// These defaults match the fallbacks Load uses for a missing or unparsable attribute: "" for
    /// strings, OneToMany, None and -1.
    /// </summary>
    private string name = "";
    private string backwardPathLabel = "";
    private ESRI.ArcGIS.Geodatabase.esriRelCardinality cardinality = ESRI.ArcGIS.Geodatabase.esriRelCardinality.esriRelCardinalityOneToMany;
    private DatasetHelper destinationClass;
    private string destinationForeignKey = "";
    private string destinationPrimaryKey = "";
    private DatasetHelper featureDataset;
    private string forwardPathLabel = "";
    private bool isAttributed;
    private bool isComposite;
    private ESRI.ArcGIS.Geodatabase.esriRelNotification notification = ESRI.ArcGIS.Geodatabase.esriRelNotification.esriRelNotificationNone;
    private DatasetHelper originClass;
    private string originForeignKey = "";
    private string originPrimaryKey = "";
    /// <summary>
    /// -1 marks an ID not taken from a relationship class or from xml.
    /// </summary>
    private int relationshipClassID = -1;
    /// <summary>
    /// Null, not an empty list, when there are no rules. RulesEqual, GetHashCode and
    /// SaveRelationshipRules all rely on that.
    /// </summary>
    private List<RuleHelper> relationshipRules;

    #endregion

    #region constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="T:ESRI.ArcGIS.ReportWriter.Core.Report.RelationshipClassHelper"/> class.
    /// </summary>
    public RelationshipClassHelper()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:ESRI.ArcGIS.ReportWriter.Core.Report.RelationshipClassHelper"/> class from a <see cref="T:ESRI.ArcGIS.Geodatabase.IRelationshipClass"/> instance.
    /// </summary>
    /// <param name="relationshipClass">The relationship class.</param>
    public RelationshipClassHelper(ESRI.ArcGIS.Geodatabase.IRelationshipClass relationshipClass)
    {
      // A null relationship class leaves every field at its default.
      Initialize(relationshipClass);
    }

    #endregion

    #region overrides

    /// <summary>
    /// Rules add only their count. That still keeps equal instances hashing alike, because equal
    /// rule lists have equal counts.
    /// </summary>
    public override int GetHashCode()
    {
      return name.GetHashCode() +
          backwardPathLabel.GetHashCode() +
          cardinality.GetHashCode() +
          destinationClass.GetHashCode() +
          destinationForeignKey.GetHashCode() +
          destinationPrimaryKey.GetHashCode() +
          (featureDataset == null ? 0 : featureDataset.GetHashCode()) +
          forwardPathLabel.GetHashCode() +
          isAttributed.GetHashCode() +
          isComposite.GetHashCode() +
          notification.GetHashCode() +
          originClass.GetHashCode() +
          originForeignKey.GetHashCode() +
          originPrimaryKey.GetHashCode() +
          relationshipClassID.GetHashCode() +
          (relationshipRules == null ? 0 : relationshipRules.Count);
    }

    /// <summary>
    /// featureDataset goes through the static object.Equals because it is null when there is no
    /// feature dataset. Rules compare in order via RulesEqual.
    /// </summary>
    public override bool Equals(object obj)
    {
      RelationshipClassHelper helper = obj as RelationshipClassHelper;
      if (helper == null) return false;

      return name == helper.name &&
          backwardPathLabel == helper.backwardPathLabel &&
          cardinality == helper.cardinality &&
          destinationClass.Equals(helper.destinationClass) &&
          destinationForeignKey == helper.destinationForeignKey &&
          destinationPrimaryKey == helper.destinationPrimaryKey &&
          Equals(featureDataset, helper.featureDataset) &&
          forwardPathLabel == helper.forwardPathLabel &&
          isAttributed == helper.isAttributed &&
          isComposite == helper.isComposite &&
          notification == helper.notification &&
          originClass.Equals(helper.originClass) &&
          originForeignKey == helper.originForeignKey &&
          originPrimaryKey == helper.originPrimaryKey &&
          relationshipClassID == helper.relationshipClassID &&
          RulesEqual(relationshipRules, helper.relationshipRules);
    }

    #endregion

    #region properties

    /// <summary>
    /// Gets the name.
    /// </summary>
    public string Name { get { return name; } }

    /// <summary>
    /// Gets the backward path label.
    /// </summary>
    public string BackwardPathLabel { get { return backwardPathLabel; } }

    /// <summary>
    /// Gets the cardinality.
    /// </summary>
    public ESRI.ArcGIS.Geodatabase.esriRelCardinality Cardinality { get { return cardinality; } }

    /// <summary>
    /// Gets the destination class.
    /// </summary>
    public DatasetHelper DestinationClass { get { return destinationClass; } }

    /// <summary>
    /// Gets the destination foreign key.
    /// </summary>
    public string DestinationForeignKey { get { return destinationForeignKey; } }

    /// <summary>
    /// Gets the destination primary key.
    /// </summary>
    public string DestinationPrimaryKey { get { return destinationPrimaryKey; } }

    /// <summary>
    /// Gets the feature dataset.
    /// </summary>
    public DatasetHelper FeatureDataset { get { return featureDataset; } }

    /// <summary>
    /// Gets the forward path label.
    /// </summary>
    public string ForwardPathLabel { get { return forwardPathLabel; } }

    /// <summary>
    /// Gets a value indicating whether is attributed.
    /// </summary>
    public bool IsAttributed { get { return isAttributed; } }

    /// <summary>
    /// Gets a value indicating whether is composite.
    /// </summary>
    public bool IsComposite { get { return isComposite; } }

    /// <summary>
    /// Gets the notification.
    /// </summary>
    public ESRI.ArcGIS.Geodatabase.esriRelNotification Notification { get { return notification; } }

    /// <summary>
    /// Gets the origin class.
    /// </summary>
    public DatasetHelper OriginClass { get { return originClass; } }

    /// <summary>
    /// Gets the origin foreign key.
    /// </summary>
    public string OriginForeignKey { get { return originForeignKey; } }

    /// <summary>
    /// Gets the origin primary key.
    /// </summary>
    public string OriginPrimaryKey { get { return originPrimaryKey; } }

    /// <summary>
    /// Gets the relationship class ID.
    /// </summary>
    public int RelationshipClassID { get { return relationshipClassID; } }

    /// <summary>
    /// Gets the relationship rules.
    /// </summary>
    public List<RuleHelper> RelationshipRules { get { return relationshipRules; } }

    #endregion

    #region methods

    /// <summary>
    /// Loads the attributes and children for this <see cref="T:ESRI.ArcGIS.ReportWriter.Core.Report.RelationshipClassHelper"/> instance
    /// from the current position of the given xml reader.
    /// </summary>
    /// <param name="reader">The xml reader.</param>
    public void Load(System.Xml.XmlReader reader)
    {
      // check parameter
      if (reader == null) return;

      // load all atts
      int result;
      // Missing or non-numeric values fall back to the same defaults as the field initializers.
      cardinality = int.TryParse(reader.GetAttribute("Cardinality"), out result) ? (ESRI.ArcGIS.Geodatabase.esriRelCardinality)result : ESRI.ArcGIS.Geodatabase.esriRelCardinality.esriRelCardinalityOneToMany;
      notification = int.TryParse(reader.GetAttribute("Notification"), out result) ? (ESRI.ArcGIS.Geodatabase.esriRelNotification)result : ESRI.ArcGIS.Geodatabase.esriRelNotification.esriRelNotificationNone;
      relationshipClassID = (int.TryParse(reader.GetAttribute("RelationshipClassID"), out result)) ? result : -1;
      // Only the exact text "True", as bool.ToString writes it in Save, reads as true. Anything
      // else, including a missing attribute, gives false.
      isAttributed = reader.GetAttribute("IsAttributed") == bool.TrueString;
      isComposite = reader.GetAttribute("IsComposite") == bool.TrueString;

      // Missing attributes read as "". This matches Save, which leaves out empty labels and keys.
      name = StreamHelper.SafeReadStringAttribute(reader, "Name", "");  
      backwardPathLabel = StreamHelper.SafeReadStringAttribute(reader, "BackwardPathLabel", ""); 
      destinationForeignKey = StreamHelper.SafeReadStringAttribute(reader, "DestinationForeignKey", ""); 
      destinationPrimaryKey = StreamHelper.SafeReadStringAttribute(reader, "DestinationPrimaryKey", ""); 
      forwardPathLabel = StreamHelper.SafeReadStringAttribute(reader, "ForwardPathLabel", ""); 
      originForeignKey = StreamHelper.SafeReadStringAttribute(reader, "OriginForeignKey", ""); 
      originPrimaryKey = StreamHelper.SafeReadStringAttribute(reader, "OriginPrimaryKey", ""); 

      // read all child nodes
      while (reader.Read())
      {
        if (reader.EOF) break;

        // check node types
        switch (reader.NodeType)
        {
          case System.Xml.XmlNodeType.Element:
            // check names
            if (reader.Name == "OriginClass")
            {
              originClass = new DatasetHelper();
              // Each DatasetHelper is passed its own element name, so its Load stops at the
              // matching end tag instead of consuming the rest of this element.
              originClass.Load(reader, "OriginClass");
            }
            else if (reader.Name == "DestinationClass")
            {
              destinationClass = new DatasetHelper();
              destinationClass.Load(reader, "DestinationClass");
            }
            else if (reader.Name == "FeatureDataset")
            {
              featureDataset = new DatasetHelper();
              featureDataset.Load(reader, "FeatureDataset");
            }
            else if (reader.Name == "RelationshipRules")
            {
              // Replaces any rules read so far and returns on the RelationshipRules end tag.
              LoadRelationshipRules(reader);
            }
            break;
          case System.Xml.XmlNodeType.EndElement:
            // check element
            if (reader.Name == "RelationshipClass") return;
            break;
        }
      }
    }

    /// <summary>
    /// Saves the attributes and children of this <see cref="T:ESRI.ArcGIS.ReportWriter.Core.Report.RelationshipClassHelper"/> instance
    /// to the current position of the given xml writer.
    /// </summary>
    /// <param name="writer">The xml writer.</param>
    public void Save(System.Xml.XmlWriter writer)
    {
      // check parameter
      if (writer == null) return;

      // write all attributes
      writer.WriteStartElement("RelationshipClass");
      writer.WriteAttributeString("Name", name);
      writer.WriteAttributeString("Cardinality", ((int)cardinality).ToString());
      writer.WriteAttributeString("Notification", ((int)notification).ToString());
      writer.WriteAttributeString("RelationshipClassID", relationshipClassID.ToString());
      writer.WriteAttributeString("IsAttributed", isAttributed.ToString());
      writer.WriteAttributeString("IsComposite", isComposite.ToString());

      // Empty values are omitted from the xml, and Load turns the missing attributes back into "".
      if (backwardPathLabel != null && backwardPathLabel != "") writer.WriteAttributeString("BackwardPathLabel", backwardPathLabel);
      if (destinationForeignKey != null && destinationForeignKey != "") writer.WriteAttributeString("DestinationForeignKey", destinationForeignKey);
      if (destinationPrimaryKey != null && destinationPrimaryKey != "") writer.WriteAttributeString("DestinationPrimaryKey", destinationPrimaryKey);
      if (forwardPathLabel != null && forwardPathLabel != "") writer.WriteAttributeString("ForwardPathLabel", forwardPathLabel);
      if (originForeignKey != null && originForeignKey != "") writer.WriteAttributeString("OriginForeignKey", originForeignKey);
      if (originPrimaryKey != null && originPrimaryKey != "") writer.WriteAttributeString("OriginPrimaryKey", originPrimaryKey);

      // write origin class
      if (originClass != null) originClass.Save(writer, "OriginClass");
      // write destination class
      if (destinationClass != null) destinationClass.Save(writer, "DestinationClass");
      // write feature dataset
      if (featureDataset != null) featureDataset.Save(writer, "FeatureDataset");
      // write relationship rules
      SaveRelationshipRules(writer);

      // close elements
      writer.WriteEndElement();
    }

    /// <summary>
    /// Applies the fieldmap that contains old name -> new name (all for the origin class)
    /// to the origin key fields.
    /// Returns true if all fields where set.
    /// </summary>
    /// <param name="fieldMapping">The field mapping that for all origin fields that should stay.</param>
    public bool ApplyFieldmapToOriginFields(Dictionary<string, string> fieldMapping)
    {
      // nothing to set
      if (fieldMapping == null) return true;

      // get new setting
      string newvalue = "";

      // An empty key stays "" without a lookup. A key missing from the map returns false and
      // leaves the field unchanged. Only originPrimaryKey is remapped, e.g. "OBJECTID" with map
      // {"OBJECTID" -> "OID"} becomes "OID".
      if (originPrimaryKey != "")
      {
        if (!fieldMapping.TryGetValue(originPrimaryKey, out newvalue))
          return false;

      }
      // newvalue is still "" here when the key was empty.
      originPrimaryKey = newvalue;

      return true;
    }

    /// <summary>
    /// Compares like Equals but leaves out originClass and featureDataset, so helpers differing
    /// only in those still match.
    /// </summary>
    public bool MatchDestination(RelationshipClassHelper helper)
    {
      if (helper == null) return false;

      return
        name == helper.name &&
        backwardPathLabel == helper.backwardPathLabel &&
        cardinality == helper.cardinality &&
        destinationClass.Equals(helper.destinationClass) &&
        destinationForeignKey == helper.destinationForeignKey &&
        destinationPrimaryKey == helper.destinationPrimaryKey &&
        forwardPathLabel == helper.forwardPathLabel &&
        isAttributed == helper.isAttributed &&
        isComposite == helper.isComposite &&
        notification == helper.notification &&
        originForeignKey == helper.originForeignKey &&
        originPrimaryKey == helper.originPrimaryKey &&
        relationshipClassID == helper.relationshipClassID &&
        RulesEqual(relationshipRules, helper.relationshipRules);
    }

    #endregion methods

    #region private members

    /// <summary>
    /// Initialize this instance from a given relationship class.
    /// </summary>
    /// <param name="relationshipClass">The relationship class.</param>
    private void Initialize(ESRI.ArcGIS.Geodatabase.IRelationshipClass relationshipClass)
    {
      // check parameter
      if (relationshipClass == null) return;

      // copy values of properties
      IDataset dataset = relationshipClass as IDataset;
      // A relationship class that is not an IDataset gets an empty name.
      name = (dataset != null) ? dataset.Name : "";
      backwardPathLabel = relationshipClass.BackwardPathLabel;
      cardinality = relationshipClass.Cardinality;
      destinationClass = GetDatasetHelper(relationshipClass.DestinationClass as IDataset);
      destinationForeignKey = relationshipClass.DestinationForeignKey;
      destinationPrimaryKey = relationshipClass.DestinationPrimaryKey;

      // ignore exceptions that may occur when accessing the FeatureDataset property
      IFeatureDataset fd = null;
      // If reading FeatureDataset throws, featureDataset ends up null, the same as having none.
      try { fd = relationshipClass.FeatureDataset; }
      catch (Exception) { }
      featureDataset = GetDatasetHelper(fd as IDataset);

      forwardPathLabel = relationshipClass.ForwardPathLabel;
      isAttributed = relationshipClass.IsAttributed;
      isComposite = relationshipClass.IsComposite;
      notification = relationshipClass.Notification;
      originClass = GetDatasetHelper(relationshipClass.OriginClass as IDataset);
      originForeignKey = relationshipClass.OriginForeignKey;
      originPrimaryKey = relationshipClass.OriginPrimaryKey;
      relationshipClassID = relationshipClass.RelationshipClassID;

      // ignore exceptions that may occur when accessing the RelationshipRules property
      IEnumRule er = null;
      // If reading the rules throws, er stays null and the rule list ends up null.
      try { er = relationshipClass.RelationshipRules; }
      catch (Exception) { }
      LoadRelationshipRules(er);
    }

    /// <summary>
    /// Null in gives null out, so an absent origin, destination or feature dataset stays null
    /// instead of reaching the DatasetHelper constructor.
    /// </summary>
    private DatasetHelper GetDatasetHelper(ESRI.ArcGIS.Geodatabase.IDataset dataset)
    {
      // check parameters
      if (dataset == null) return null;

      return new DatasetHelper(dataset);
    }

    private static bool RulesEqual(List<RuleHelper> first, List<RuleHelper> second)
    {
      // Two null lists are equal, but null never equals a list, not even an empty one.
      if (first == null || second == null) return first == second;

      // Order matters: the same rules in a different order are not equal.
      return first.SequenceEqual(second);
    }

    private void SaveRelationshipRules(System.Xml.XmlWriter writer)
    {
      // check parameters
      if (writer == null || (relationshipRules == null || relationshipRules.Count == 0) ) return;

      // Nothing is written when there are no rules, so Load leaves the list null and round trips
      // keep null meaning none.
      writer.WriteStartElement("RelationshipRules");

      foreach (RuleHelper ruleHelper in relationshipRules)
      {
        ruleHelper.Save(writer);
      }
      // close element

      writer.WriteEndElement();
    }

    private void LoadRelationshipRules(System.Xml.XmlReader reader)
    {
      // Reset first, so a RelationshipRules element without Rule children leaves the list null
      // rather than empty.
      relationshipRules = null;

      if (reader == null) return;

      while (reader.Read())
      {
        if (reader.EOF) break;

        switch (reader.NodeType)
        {
          case System.Xml.XmlNodeType.Element:
            if (reader.Name == "Rule")
            {
              RuleHelper ruleHelper = new RuleHelper();
              // RuleHelper.Load only reads attributes and never moves the reader, so the loop goes
              // on from the Rule element itself.
              ruleHelper.Load(reader);

              // The list is created with the first rule only.
              if (relationshipRules == null) relationshipRules = new List<RuleHelper>();
              relationshipRules.Add(ruleHelper);
            }
            break;
          case System.Xml.XmlNodeType.EndElement:
            if (reader.Name == "RelationshipRules") return;
            break;
        }
      }
    }

    private void LoadRelationshipRules(ESRI.ArcGIS.Geodatabase.IEnumRule enumRule)
    {
      relationshipRules = null;

      // check parameter
      if (enumRule == null) return;

      // reset iterator
      enumRule.Reset();

      // After Reset, Next returns rules from the first one on and null at the end, which ends the
      // loop.
      ESRI.ArcGIS.Geodatabase.IRule rule;
      while ((rule = enumRule.Next()) != null)
      {
        if (relationshipRules == null) relationshipRules = new List<RuleHelper>();
        relationshipRules.Add(new RuleHelper(rule));
      }
    }

    #endregion
  }
}
