/*
 * Captures an ActiveReports report's definition so it can be saved, reloaded and re-bound to new
 * data: its settings from the FeatureReport, its layout XML and, recursively, its related
 * sub-reports. Building from an ARReport fills the fields and layout, and nested definitions are
 * created for each subreport control. SaveReport and LoadReport write and read a "Report" element
 * that holds nested "RelatedReport" elements. The LoadMatchingItem and Match methods test map
 * layers and tables for compatible fields, collect candidate MatchingItems and keep the one with
 * the highest MatchFlags. Apply then pushes the layout, the field mapping and the matched
 * sub-reports into a target ARReport.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DataDynamics.ActiveReports;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ReportWriter.Core.Utilities;
using ESRI.ArcGIS.ReportWriter.Core.Styles;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
  /// <summary>
  /// One report definition; each sub-report is another instance keyed by its subreport control
  /// name, so saving, matching, applying and disposing all recurse down this tree.
  /// </summary>
  internal class ReportDefinitionFile : IDisposable
  {
    #region Global Variables

    #region Disposal Variables
    private bool _disposed = false;
    /// <summary>
    /// When true, ClearMatchingItem disposes the current matchingItem before dropping it. The
    /// matching loops clear it while they collect candidates, because each Match call replaces
    /// matchingItem and would otherwise dispose the candidate already stored in the list.
    /// </summary>
    protected bool _disposeMatchinItem = true;
    #endregion Disposal Variables

    /// <summary>
    /// Starts as "2.0" and is replaced by the FeatureReport version formatted with one decimal; it
    /// is written as the Version attribute.
    /// </summary>
    private string version = null;
    private string reportName = null;
    private bool isLayer = false;
    private bool isSubReport = false;
    /// <summary>
    /// Holds a report field name; the FieldMapping setter translates it to the mapped source field
    /// name, or to "" when it is not mapped.
    /// </summary>
    private string tocFieldName = null;

    /// <summary>
    /// Name of the subreport control that hosts this definition in its parent; LoadSubreports uses
    /// it as the key in the parent's subReports.
    /// </summary>
    private string subReportName = null;

    private DatasetModes datasetMode = DatasetModes.All;

    private string definitionExpression = "";

    private ReportStyle reportStyle = null;

    IGeometry extent = null;

    private DatasetHelper datasetHelper = null;
    private RelationshipClassHelper relationshipClassHelper = null;

    /// <summary>
    /// All fields of the original source, keyed by name. When loading from XML, reportFields,
    /// groupFields and sortFields hold the same ReportField objects, looked up here by name, so
    /// SourceFields must be read before those lists.
    /// </summary>
    private Dictionary<string, ReportField> sourceFields = new Dictionary<string, ReportField>();
    private Dictionary<string, ReportField> reportFields = new Dictionary<string, ReportField>();
    private List<ReportField> groupFields = new List<ReportField>();
    private List<ReportField> sortFields = new List<ReportField>();
    /// <summary>
    /// Child definitions keyed by subreport control name, the same key used to find the SubReport
    /// control in ApplySubreports.
    /// </summary>
    private Dictionary<string, ReportDefinitionFile> subReports = new Dictionary<string, ReportDefinitionFile>();

    /// <summary>
    /// ActiveReports layout XML, taken from ARReport.SaveLayout or from the "ActiveReportsLayout"
    /// element of a saved file.
    /// </summary>
    private XmlDocument layoutDoc = null;

    protected MatchingItem matchingItem = null;
    private int startingPageNumber = 1;
    #endregion Global Variables

    #region Constructors
    public ReportDefinitionFile()
    {
      InitObject();
    }

    public ReportDefinitionFile(ARReport report)
    {
      InitObject(report);
    }

    public ReportDefinitionFile(ARReport report, string subreportControl)
    {
      InitObject(report, subreportControl);
    }
    #endregion Constructors

    #region IDispose

    /// <summary>
    /// Disposes each sub-report and the matching item, then drops every other reference.
    /// matchingItem is disposed here whatever _disposeMatchinItem says, and _disposed makes a
    /// second call do nothing.
    /// </summary>
    public void Dispose()
    {
      if (!_disposed)
      {
        if (extent != null)
          extent = null;

        if (datasetHelper != null)
          datasetHelper = null;
        if (relationshipClassHelper != null)
          relationshipClassHelper = null;

        if (sourceFields != null)
          sourceFields.Clear();
        sourceFields = null;
        if (reportFields != null)
          reportFields.Clear();
        reportFields = null;
        if (groupFields != null)
          groupFields.Clear();
        groupFields = null;
        if (sortFields != null)
          sortFields.Clear();
        sortFields = null;

        if (subReports != null)
        {
          foreach (KeyValuePair<string, ReportDefinitionFile> kvp in subReports)
          {
            ReportDefinitionFile subReport = kvp.Value;
            if (subReport != null)
            {
              subReport.Dispose();
              subReport = null;
            }
          }
          subReports.Clear();
        }
        subReports = null;

        if (matchingItem != null)
          matchingItem.Dispose();
        matchingItem = null;

        if (layoutDoc != null)
          layoutDoc = null;

        _disposed = true;
      }
    }
    #endregion IDispose

    #region Init
    /// <summary>
    /// Resets every setting to its default, with version "2.0", and replaces the collections with
    /// new empty ones.
    /// </summary>
    protected void InitObject()
    {
      //main
      isLayer = false;
      isSubReport = false;
      version = "2.0";
      reportName = "";
      tocFieldName = "";

      subReportName = "";

      datasetMode = DatasetModes.All;
      definitionExpression = "";

      //sources
      datasetHelper = null;
      relationshipClassHelper = null;

      //fields
      sourceFields = new Dictionary<string, ReportField>();
      reportFields = new Dictionary<string, ReportField>();
      groupFields = new List<ReportField>();
      sortFields = new List<ReportField>();
      subReports = new Dictionary<string, ReportDefinitionFile>();

      //layout file
      layoutDoc = null;

      //access
      matchingItem = null;
      extent = null;
      startingPageNumber = 1;
    }

    /// <summary>
    /// ReportHelper.SyncReportFields runs first, so InitReportInfo copies the field lists from the
    /// report after syncing. The layout and the sub-reports are captured afterwards from the same
    /// report.
    /// </summary>
    protected void InitObject(ARReport report)
    {
      InitObject();
      ReportHelper.SyncReportFields(report);
      InitReportInfo(report.FeatureReport);
      InitLayoutDoc(report);
      InitSubreports(report);
    }

    /// <summary>
    /// subReportName is set after the full initialisation because InitObject() resets it to "".
    /// </summary>
    protected void InitObject(ARReport report, string subreportControl)
    {
      InitObject(report);
      subReportName = subreportControl;
    }

    #endregion Init

    #region Static Initialization
    /// <summary>
    /// These virtual factories are what InitSubreports and LoadSubreports call, so a derived class
    /// gets child definitions of its own type.
    /// </summary>
    public virtual ReportDefinitionFile CreateFileObject()
    {
      return new ReportDefinitionFile();
    }

    public virtual ReportDefinitionFile CreateFileObject(ARReport report)
    {
      return new ReportDefinitionFile(report);
    }

    public virtual ReportDefinitionFile CreateFileObject(ARReport report, string subreportControl)
    {
      return new ReportDefinitionFile(report, subreportControl);
    }

    /// <summary>
    /// Hook used by MatchSubreport to turn a relationship target into the item that gets matched;
    /// the base version returns its argument unchanged.
    /// </summary>
    public virtual object SafeGetSelectedItemInDocument(object searchItem)
    {
      return searchItem;
    }

    /// <summary>
    /// Uses the given instance's virtual factory when one is supplied, otherwise builds a base
    /// ReportDefinitionFile.
    /// </summary>
    public static ReportDefinitionFile SafeCreateDefinitionFile(ReportDefinitionFile featureReport)
    {
      if (featureReport == null)
        return new ReportDefinitionFile();
      return featureReport.CreateFileObject();
    }

    public static ReportDefinitionFile SafeCreateDefinitionFile(ReportDefinitionFile featureReport, ARReport report)
    {
      if (featureReport == null)
        return new ReportDefinitionFile(report);
      return featureReport.CreateFileObject(report);
    }

    public static ReportDefinitionFile SafeCreateDefinitionFile(ReportDefinitionFile featureReport, ARReport report, string subreportControl)
    {
      if (featureReport == null)
        return new ReportDefinitionFile(report, subreportControl);
      return featureReport.CreateFileObject(report, subreportControl);
    }
    #endregion Static Initialization

    #region Properties

    public string ReportName
    {
      get
      {
        return reportName;
      }
    }

    public bool IsLayer
    {
      get
      {
        return isLayer;
      }
    }

    public bool IsSubReport
    {
      get
      {
        return isSubReport;
      }
    }

    public string SubReportName
    {
      get
      {
        return subReportName;
      }
      set
      {
        subReportName = value;
      }
    }

    public string TOCFieldName
    {
      get
      {
        return tocFieldName;
      }
    }

    public DatasetModes DatasetMode
    {
      get
      {
        return datasetMode;
      }
    }

    public string DefinitionExpression
    {
      get
      {
        return definitionExpression;
      }
    }

    public MatchingItem MatchingItem
    {
      get
      {
        return matchingItem;
      }
      set
      {
        matchingItem = value;
      }
    }

    public Dictionary<string, ReportField> ReportFields
    {
      get
      {
        return reportFields;
      }
    }

    /// <summary>
    /// Builds a new list on each call holding each report field's SafeName, in dictionary
    /// enumeration order; Apply passes it with SafeFieldMapping to ApplyFieldMappings.
    /// </summary>
    public List<string> SafeReportFields
    {
      get
      {
        List<string> lRF = new List<string>();
        foreach (KeyValuePair<string, ReportField> kvp in reportFields)
        {
          lRF.Add(kvp.Value.SafeName);
        }
        return lRF;
      }
    }

    public List<ReportField> GroupFields
    {
      get
      {
        return groupFields;
      }
    }

    public List<ReportField> SortFields
    {
      get
      {
        return sortFields;
      }
    }

    public ReportStyle ReportStyle
    {
      get
      {
        return reportStyle;
      }
      set
      {
        reportStyle = value;
      }
    }

    public IGeometry Extent
    {
      get
      {
        return extent;
      }
      set
      {
        extent = value;
      }
    }

    /// <summary>
    /// Returns a new MemoryStream on each call, holding the root element's outer XML encoded as
    /// UTF-16 (Encoding.Unicode), or null when no layout has been captured or loaded.
    /// </summary>
    public Stream LayoutStream
    {
      get
      {
        if (layoutDoc == null)
          return null;
        return new MemoryStream(System.Text.Encoding.Unicode.GetBytes(layoutDoc.DocumentElement.OuterXml));
      }
    }

    public Dictionary<string, string> FieldMapping
    {
      get
      {
        if (matchingItem == null)
          return null;
        return matchingItem.FieldMapping;
      }
      // Ignored when there is no matchingItem. When the TOC field name is not a key of the new
      // mapping, TryGetValue sets the out value to null, so it is reset to "". Example:
      // tocFieldName "NAME" with the mapping {"NAME": "PARCEL_NAME"} becomes "PARCEL_NAME".
      set
      {
        if (matchingItem != null)
        {
          matchingItem.FieldMapping = value;
          if (!matchingItem.FieldMapping.TryGetValue(tocFieldName, out tocFieldName))
            tocFieldName = "";
        }
      }
    }

    public Dictionary<string, string> SafeFieldMapping
    {
      get
      {
        if (matchingItem == null)
          return null;
        return matchingItem.SafeFieldMapping;
      }
    }

    public int StartingPageNumber
    {
        get { return startingPageNumber; }
        set { startingPageNumber = value; }
    }

    public Dictionary<string, ReportDefinitionFile> SubReports
    {
      get
      {
        return subReports;
      }
    }
    #endregion Properties

    #region Public Methods

    #region Internal Pre-Serialized Layout Methods
    //Internal Pre - Serialized Layout Methods:
    public bool LoadMatchingItem(MatchingItem item)
    {
      // Re-binds to a preset MatchingItem without searching. State changes only after both the
      // field mapping and the sub-reports have been validated.
      if (item == null) return false;

      ILayer sLayer = item.SourceItem as ILayer;
      ITable sTable = item.SourceItem as ITable;
      if (sLayer == null && sTable == null) return false;

      // Fields are read through the ITable view only; a source that is a layer but not an ITable
      // gives null here, so ValidateFieldMap returns 0 and the load fails.
      Dictionary<string, esriFieldType> newFields = GetSourceFieldDictionary(sTable);
      Dictionary<string, string> newMap = new Dictionary<string, string>();
      // At least one mapped field must resolve to a source field of the same type; any mismatch
      // makes ValidateFieldMap return 0.
      if (ValidateFieldMap(item.FieldMapping, reportFields, newFields, newMap) < 1)
        return false;
      Dictionary<string, ReportDefinitionFile> newSubReports = new Dictionary<string, ReportDefinitionFile>();
      if (!ValidateSubReports(item, newSubReports))
        return false;

      matchingItem = item; //need to use item insted of sLayer because of adapter objects
      matchingItem.FieldMapping = newMap;
      subReports = newSubReports;
      return true;
    }

    /// <summary>
    /// Tries every map in the document. Each map call leaves its own best candidate in
    /// matchingItem, and the best across all maps is kept while the others are disposed. A null
    /// document clears the current item.
    /// </summary>
    public bool LoadMatchingItem(IMapDocument mapDoc)
    {
      if (mapDoc == null)
      {
        ClearMatchingItem();
        return false;
      }
      // Only the outermost caller that found the flag set restores it, so nested
      // LoadMatchingItem(IMap) calls leave it cleared until this loop ends.
      bool myDisposeMatchingItem = false;
      if (_disposeMatchinItem)
      {
        _disposeMatchinItem = false;
        myDisposeMatchingItem = true;
      }
      List<MatchingItem> matches = new List<MatchingItem>();
      int nummaps = mapDoc.MapCount;
      for (int i = 0; i < nummaps; i++)
      {
        if (LoadMatchingItem(mapDoc.get_Map(i)))
          matches.Add(matchingItem);
      }
      if (myDisposeMatchingItem)
        _disposeMatchinItem = true;

      matchingItem = GetBestMatch(matches, true);
      return matchingItem != null;
    }

    /// <summary>
    /// Runs Match on each data item of the map. Match replaces matchingItem on success, and with
    /// the dispose flag cleared the earlier candidates already in the list stay usable. When
    /// nothing matches, matchingItem ends as null.
    /// </summary>
    public bool LoadMatchingItem(IMap map)
    {
      if (map == null)
        return false;

      bool myDisposeMatchingItem = false;
      if (_disposeMatchinItem)
      {
        _disposeMatchinItem = false;
        myDisposeMatchingItem = true;
      }
      ArrayList dataItems = new ArrayList();

      // LayerHelper fills dataItems with the map's data items, which Match then tests one by one.
      LayerHelper.LoadMapDataItems(map, dataItems);

      List<MatchingItem> matches = new List<MatchingItem>();
      foreach (object dataItem in dataItems)
      {
        if (Match(dataItem) != MatchFlags.None)
          matches.Add(matchingItem);
      }
      if (myDisposeMatchingItem)
        _disposeMatchinItem = true;

      matchingItem = GetBestMatch(matches, true);
      return matchingItem != null;
    }

    /// <summary>
    /// A candidate must be an IDataset and a layer or table, and its ITable fields must cover every
    /// report field with the same type. The flags always include SourceFieldsMatch, add SourceType
    /// when the kind matches isLayer, add the DatasetHelper comparison result, and add SubReports
    /// once the related reports match. datasetHelper must already be set by InitReportInfo or Load.
    /// </summary>
    public MatchFlags Match(object dataItem)
    {
      ILayer sLayer = dataItem as ILayer;
      ITable sTable = dataItem as ITable;
      IDataset iDS = dataItem as IDataset;
      if (((sLayer == null) && (sTable == null)) ||
          (iDS == null) ||
          (!FieldsMatch(sTable)))
        return MatchFlags.None;

      MatchFlags match = MatchFlags.SourceFieldsMatch;
      if (isLayer)
      {
        if (sLayer != null)
          match |= MatchFlags.SourceType;
      }
      else
      {
        if (sTable != null)
          match |= MatchFlags.SourceType;
      }

      DatasetHelper oDS = new DatasetHelper(iDS);
      match |= datasetHelper.MatchValue(oDS);

      MatchingItem ms = new MatchingItem(dataItem);
      ms.MatchFlags = match;

      // A source whose related reports cannot all be matched is rejected, and its candidate item
      // is disposed here.
      if (!MatchSubreports(ms, dataItem))
      {
        ms.Dispose();
        return MatchFlags.None;
      }

      ms.MatchFlags |= MatchFlags.SubReports;
      // Success replaces the current item; the previous one is disposed only while
      // _disposeMatchinItem is set.
      ClearMatchingItem();
      matchingItem = ms;

      return matchingItem.MatchFlags;
    }

    /// <summary>
    /// Called on a sub-report definition with the parent's candidate item. The relationship's
    /// target for the parent source is matched through Match, which sets this instance's
    /// matchingItem. The item gains SubReportsDestRC when the destination agrees with the saved
    /// relationship, and is then attached to the parent. It returns None when this definition holds
    /// no saved relationship class.
    /// </summary>
    public MatchFlags MatchSubreport(MatchingItem parent, IRelationshipClass relationshipclass)
    {
        if ((parent == null) || (relationshipclass == null) || (relationshipClassHelper == null)) return MatchFlags.None;

        //Get destination
        MatchFlags match = Match(SafeGetSelectedItemInDocument(LayerHelper.GetRelationshipTargetObject(relationshipclass, parent.SourceItem, null)));
        if (match == MatchFlags.None) 
            return match;

        //temp match relationshipclass
        RelationshipClassHelper rc = new RelationshipClassHelper(relationshipclass);
        if (relationshipClassHelper.MatchDestination(rc))
            matchingItem.MatchFlags |= MatchFlags.SubReportsDestRC;
        matchingItem.IsSubReport = true;
        matchingItem.SourceRelationship = relationshipclass;
        matchingItem.SubReportName = subReportName;

        parent.AddSubReport(matchingItem);
        return matchingItem.MatchFlags;
    }

    /// <summary>
    /// Succeeds only when every child definition finds a match through one of dataItem's
    /// relationship classes. With no children it succeeds at once; with children but no
    /// relationships it fails.
    /// </summary>
    public bool MatchSubreports(MatchingItem parent, object dataItem)
    {
        if (dataItem == null) return false;

        if (subReports.Count == 0) return true; //no Subreports to Match

        //Get Related items
        List<IRelationshipClass> relationships = new List<IRelationshipClass>();
        LayerHelper.LoadRelates(dataItem, ref relationships);
        if (relationships.Count == 0) return false; //no Subreports to Match, need to Layer/Table to fail

        Dictionary<string, ReportDefinitionFile> newSubReports = new Dictionary<string, ReportDefinitionFile>();
        foreach(KeyValuePair<string, ReportDefinitionFile> kvp in subReports)
        {
            ReportDefinitionFile rdf = kvp.Value;
            if (rdf != null)
            {
                bool myDisposeMatchingItem = false;
                // Cleared so that each MatchSubreport call does not dispose the candidate gathered
                // from the previous relationship.
                if (rdf._disposeMatchinItem)
                {
                    rdf._disposeMatchinItem = false;
                    myDisposeMatchingItem = true;
                }

                List<MatchingItem> matches = new List<MatchingItem>();
                foreach (IRelationshipClass relationshipclass in relationships)
                {
                    if (rdf.MatchSubreport(parent, relationshipclass) != MatchFlags.None)
                        matches.Add(rdf.matchingItem);
                }
                // Each child keeps its highest-flag candidate and the rest are disposed. A child
                // with no candidate is left out of newSubReports, which makes the final count
                // comparison fail.
                MatchingItem item = GetBestMatch(matches, true);
                if (item != null)
                {
                    if (myDisposeMatchingItem)
                        rdf._disposeMatchinItem = true;
                    rdf.MatchingItem = item;
                    newSubReports.Add(kvp.Key, rdf);
                }
            }
        }

        //check if all subreports have been matched
        return (newSubReports.Count == subReports.Count);
    }
    #endregion Internal Pre-Serialized Layout Methods

    #region Serialization Methods

    /// <summary>
    /// Writes tab-indented XML; the writer is disposed by the using block, even when Save throws.
    /// </summary>
    public bool SaveReport(string fileName)
    {
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.Indent = true;
      settings.IndentChars = "\t";

      bool saved = false;
      using (XmlWriter writer = XmlWriter.Create(fileName, settings))
      {
        saved = Save(writer);
      }

      return saved;
    }

    /// <summary>
    /// Reads through a single reader that Load walks; the reader is closed when Load returns.
    /// </summary>
    public bool LoadReport(string fileName)
    {
      bool loaded = false;
      using (XmlReader reader = XmlReader.Create(fileName))
      {
        loaded = Load(reader);
      }
      return loaded;
    }

    /// <summary>
    /// Apply the saved field settings to the new field as best as possible.
    /// </summary>
    /// <param name="newTargetFields">New Target fields in ReportField implementation</param>
    public void ApplyFieldProperties(ArrayList newTargetFields)
    {
      // Copies the saved SortAscending onto each new ReportField. The saved field is found by
      // passing the new field name through the matching item's reversed mapping, or by using the
      // name directly when there is no matching item.
      if (newTargetFields == null
        || newTargetFields.Count == 0
        || sourceFields == null)
        return;

      Dictionary<string, string> lookUpMap = null;
      if (matchingItem != null)
      {
        lookUpMap = matchingItem.GetReversedFieldMapping();
      }

      int numItemsToSetProperties = newTargetFields.Count;
      for (int i = 0; i < numItemsToSetProperties; i++)
      {
        ReportField rf = newTargetFields[i] as ReportField;
        if (rf != null)
        {
          string origFieldName = rf.Name;

          // When the name is missing from the reversed mapping, TryGetValue sets origFieldName to
          // null and that field is skipped.
          if (lookUpMap != null)
            lookUpMap.TryGetValue(rf.Name, out origFieldName);

          if (origFieldName != null)
          {
            ReportField orignalRF = null;
            if (sourceFields.TryGetValue(origFieldName, out orignalRF) && orignalRF != null)
            {
              rf.SortAscending = orignalRF.SortAscending;
            }
          }
        }
      }
    }

    /// <summary>
    /// The order matters: the layout must be loaded before its fields are renamed through the
    /// mapping, fields are initialised before sub-reports are built, and invalid sub-reports are
    /// removed last. Any exception makes the method return false.
    /// </summary>
    public bool Apply(ARReport report)
    {
      if (report == null) return false;
      try
      {
        report.LoadLayout(LayoutStream);

        Dictionary<string, string> safeFMDictionary = matchingItem != null ? matchingItem.SafeFieldMapping : null;
        if (safeFMDictionary != null)
          report.ApplyFieldMappings(SafeReportFields, safeFMDictionary);

        report.InitFields();

        if (!ApplySubreports(report)) return false;

        ReportHelper.RemoveInvalidSubReports(report);

        return true;
      }
      catch (Exception)
      {
      }

      return false;
    }

    /// <summary>
    /// For each child that has a matching item and a same-named SubReport control, a new ARReport
    /// is created from the parent's FeatureReport and the child definition, linked to the parent's
    /// GUID and control name, and then filled by the child's Apply. Children without a match or a
    /// control are skipped; the first failed Apply returns false.
    /// </summary>
    public bool ApplySubreports(ARReport report)
    {
      if (report == null) return false;

      if (subReports.Count == 0) return true; //No subreports to apply

      Dictionary<string, SubReport> subReportControls = new Dictionary<string, SubReport>();
      if (!ReportHelper.GetSubReportsControl(report, subReportControls))
        return false;

      int numApplied = 0;
      foreach (KeyValuePair<string, ReportDefinitionFile> kvp in subReports)
      {
        if (kvp.Value != null && kvp.Value.MatchingItem != null)
        {
          SubReport sr = null;
          if (subReportControls.TryGetValue(kvp.Key, out sr) && sr != null)
          {
            ARReport arr = new ARReport(FeatureReport.SafeCreateFeatureReport(report.FeatureReport, report.FeatureReport, kvp.Value));
            arr.ParentReportGUID = report.ReportGUID;
            arr.ParentSubControlName = sr.Name;
            sr.Report = arr;

            if (!kvp.Value.Apply(arr)) return false;
            numApplied++;
          }
        }
      }
      return true;
    }
    #endregion Serialization Methods
      #endregion Public Methods

    #region Private Methods

    #region Import Properties methods

    ///<summary>Get the best match from a list of MatchingItems</summary>
    ///<param name="matches">list of MatchingItems</param>
    protected MatchingItem GetBestMatch(List<MatchingItem> matches, bool disposeOthers)
    {
      // Compares MatchFlags by numeric value, so the candidate with the greater combined value
      // wins and ties keep the earliest. An empty list gives null, and with disposeOthers every
      // other candidate is disposed.
      if (matches == null) return null;

      MatchingItem bestMatch = null;

      foreach (MatchingItem item in matches)
      {
        if ((bestMatch == null) || (item.MatchFlags > bestMatch.MatchFlags))
          bestMatch = item;
      }
      if (disposeOthers)
      {
        foreach (MatchingItem item in matches)
        {
          if ((bestMatch != item))
            item.Dispose();
        }
      }
      return bestMatch;
    }

    /// <summary>
    /// Initialize the final layer and table info.
    /// </summary>
    private void InitReportInfo(FeatureReport reportInfo)
    {
      // Copies the FeatureReport settings. isLayer is the inverse of IsSelectedTable, and a
      // relationship helper is created only for a sub-report that has a relationship class.
      // Because Dictionary.Add is used, a duplicate field name throws ArgumentException.
      if (reportInfo == null) return;

      //get the versión
      this.version = reportInfo.Version.ToString("F1", CultureInfo.InvariantCulture);

      //General Properties
      reportName = reportInfo.ReportName;

      datasetHelper = new DatasetHelper(reportInfo.SelectedItem as IDataset);
      isLayer = !reportInfo.IsSelectedTable;
      isSubReport = reportInfo.IsSubReport;

      relationshipClassHelper = null;
      if (isSubReport && (reportInfo.RelationshipClass != null))
        relationshipClassHelper = new RelationshipClassHelper(reportInfo.RelationshipClass);

      tocFieldName = reportInfo.TOCField != null ? reportInfo.TOCField.Name : "";
      datasetMode = reportInfo.DatasetMode;
      definitionExpression = reportInfo.DefinitionExpression;

      //Style and Extent info
      reportStyle = reportInfo.Style;
      extent = reportInfo.Extent;

      //StartingPageNumber
      startingPageNumber = reportInfo.StartingPageNumber;

      //Fields
      sourceFields.Clear();
      foreach (ReportField sField in reportInfo.SourceFields)
      {
        sourceFields.Add(sField.Name, sField);
      }
      reportFields.Clear();
      foreach (ReportField rField in reportInfo.ReportFields)
      {
        reportFields.Add(rField.Name, rField);
      }

      //Sorting and Grouping Info
      groupFields.Clear();
      foreach (GroupField gField in reportInfo.GroupingFields)
      {
        // Only the ReportField of each GroupField is kept.
        groupFields.Add(gField.Field);
      }
      sortFields.Clear();
      foreach (ReportField sField in reportInfo.SortFields)
      {
        sortFields.Add(sField);
      }
    }

    /// <summary>
    /// Initialize the layout objects.
    /// </summary>
    private void InitLayoutDoc(ARReport report)
    {
      // Captures the layout by saving it into memory and parsing it. The position is reset to 0
      // because SaveLayout leaves the stream at its end.
      if (report == null) return;

      MemoryStream layout = new MemoryStream();
      report.SaveLayout(layout);
      layout.Position = 0;

      layoutDoc = new XmlDocument();
      layoutDoc.Load(layout);
    }

    /// <summary>
    /// Initialize the subreports dictionary.
    /// </summary>
    private void InitSubreports(ARReport report)
    {
      // Each subreport's ARReport becomes a child definition created through the virtual factory
      // with its control name, so the child's subReportName equals its dictionary key.
      Dictionary<string, ARReport> reportControls = new Dictionary<string, ARReport>();

      ReportHelper.GetSubReports(report, reportControls);

      subReports.Clear();
      foreach (KeyValuePair<string, ARReport> kvp in reportControls)
      {
        subReports.Add(kvp.Key, CreateFileObject(kvp.Value, kvp.Key));
      }
    }
    #endregion Import Properties methods

    #region Read and Write from XML Methods
    /// <summary>
    /// Writes "RelatedReport" for a sub-report and "Report" otherwise. SourceFields are written
    /// before the lists that Load resolves against them. datasetHelper, reportStyle and layoutDoc
    /// are dereferenced without checks.
    /// </summary>
    private bool Save(XmlWriter writer)
    {
      if (writer == null) return false;

      //Report Tag
      writer.WriteStartElement(isSubReport ? "RelatedReport" : "Report");
      writer.WriteAttributeString("Version", version);
      writer.WriteAttributeString("Name", reportName);

      // bool.ToString gives "True" or "False", the form Load compares with bool.TrueString.
      writer.WriteAttributeString("Layer", isLayer.ToString());
      if (tocFieldName != null)
        writer.WriteAttributeString("TOCField", tocFieldName);
      // The dataset mode is stored as its integer value.
      writer.WriteAttributeString("DatasetMode", ((int)datasetMode).ToString());
      if (definitionExpression != "")
        writer.WriteAttributeString("DefExpression", definitionExpression);
      writer.WriteAttributeString("StartingPageNumber", startingPageNumber.ToString()); 
      if (isSubReport)
        writer.WriteAttributeString("RelatedReportName", subReportName);

      //Write Info:
      datasetHelper.Save(writer, "");
      if ((isSubReport) && (relationshipClassHelper != null))
        relationshipClassHelper.Save(writer);

      // Source fields are written with all their properties. Report, group and sort fields are
      // written by name only, because Load restores them by looking the name up in the source
      // fields.
      SaveFields(writer, "SourceFields", sourceFields, false);
      SaveFields(writer, "ReportFields", reportFields, true);
      SaveFields(writer, "GroupFields", groupFields);
      SaveFields(writer, "SortFields", sortFields);
      reportStyle.Serialize(writer);
      layoutDoc.DocumentElement.WriteTo(writer);
      SaveSubReports(writer);
      SaveExtent(writer);

      writer.WriteEndElement();

      // Nested sub-report saves share the parent's writer, so only the top level flushes.
      if (!isSubReport)
        writer.Flush();

      return true;
    }

    /// <summary>
    /// Reads sequentially: the root element supplies the attributes, and each known child element
    /// is handed to its loader. An unknown element ends the load early with true. A closing Report
    /// ends it, and so does a closing RelatedReport when this definition is a sub-report.
    /// </summary>
    private bool Load(XmlReader reader)
    {
      if (reader == null) return false;

      // A fresh helper is created so that a "DataSource" element has something to load into.
      datasetHelper = new DatasetHelper();
      
      while (reader.Read())
      {
        if (reader.EOF) break;
        switch (reader.NodeType)
        {
          case XmlNodeType.Element:
            if ((reader.Name == "Report") || (reader.Name == "RelatedReport"))
            {
              //get attribute info
              version = reader.GetAttribute("Version");
              reportName = reader.GetAttribute("Name");

              // Anything other than exactly "True", including a missing attribute, means a table
              // source.
              isLayer = reader.GetAttribute("Layer") == bool.TrueString;
              isSubReport = (reader.Name == "RelatedReport");
              tocFieldName = reader.GetAttribute("TOCField");
              if (tocFieldName == null) tocFieldName = "";

              subReportName = reader.GetAttribute("RelatedReportName");
              if (subReportName == null) subReportName = "";

              datasetMode = DatasetModes.All;
              try
              {
                int datasetModeInt;
                // A missing or non-numeric attribute falls back to 0 cast to DatasetModes.
                datasetMode = (DatasetModes)(int.TryParse(reader.GetAttribute("DatasetMode"), out datasetModeInt) ?
                  datasetModeInt : 0);
              }
              catch (Exception)
              {
                datasetMode = DatasetModes.All;
              }
              definitionExpression = reader.GetAttribute("DefExpression");
              if (definitionExpression == null)
                definitionExpression = "";

              startingPageNumber = 1;
              string sStartingPageNumber = reader.GetAttribute("StartingPageNumber");
              if (sStartingPageNumber != null)
              {
                // Unparsable values and values below 1 become 1, so "0" gives 1 and "5" gives 5.
                if ((!int.TryParse(sStartingPageNumber, out startingPageNumber)) || (startingPageNumber < 1))
                  startingPageNumber = 1;
              }

            }
            else if (reader.Name == "DataSource")
            {
              //get dataset info
              datasetHelper.Load(reader, "");
            }
            else if (reader.Name == "RelationshipClass")
            {
              //get relationshipclass info
              relationshipClassHelper = new RelationshipClassHelper();
              relationshipClassHelper.Load(reader);
            }
            else if (reader.Name == "SourceFields")
            {
              //get source field list
              LoadFields(reader, "SourceFields", sourceFields, true);
            }
            else if (reader.Name == "ReportFields")
            {
              //load the fields shown in this layout
              LoadFields(reader, "ReportFields", reportFields, false);
            }
            else if (reader.Name == "GroupFields")
            {
              //load the fields used to Group the report data
              LoadFields(reader, "GroupFields", groupFields);
            }
            else if (reader.Name == "SortFields")
            {
              //load the fields used to sort the report data
              LoadFields(reader, "SortFields", sortFields);
            }
            else if (reader.Name == "ReportStyle")
            {
              //load the report style
              reportStyle = ReportStyle.Deserialize(reader);
            }
            else if (reader.Name == "ActiveReportsLayout")
            {
              //load the layout file
              string layoutXML = reader.ReadOuterXml();
              // The whole element's outer XML, read in one call, replaces the layout document's
              // content.
              if (layoutDoc == null)
                layoutDoc = new XmlDocument();
              layoutDoc.LoadXml(layoutXML);
            }
            else if (reader.Name == "Extent")
            {
              //load the extent used in maps
              LoadExtent(reader);
            }
            else if (reader.Name == "RelatedReports")
            {
              //load the sub reports
              LoadSubreports(reader);
            }
            else
            {
              return true;
            }
            break;

          case XmlNodeType.EndElement:
            // A closing RelatedReport ends the read only for a sub-report, so nested related
            // reports do not stop a top-level load.
            if ((reader.Name == "Report") || ((reader.Name == "RelatedReport") && isSubReport))
              return true;
            break;
        }
      }
      return true;
    }

    /// <summary>
    /// Writes nothing for a null or empty list; each field is saved by name only.
    /// </summary>
    private void SaveFields(XmlWriter writer, string elementName, List<ReportField> fields)
    {
      if ((fields == null) || (fields.Count == 0)) return;

      writer.WriteStartElement(elementName);
      foreach (ReportField rf in fields)
      {
        rf.Save(writer, true);
      }
      writer.WriteEndElement();
    }

    private void SaveFields(XmlWriter writer, string elementName, Dictionary<string, ReportField> fields, bool nameOnly)
    {
      if ((fields == null) || (fields.Count == 0)) return;

      writer.WriteStartElement(elementName);
      foreach (KeyValuePair<string, ReportField> kvp in fields)
      {
        kvp.Value.Save(writer, nameOnly);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads Field elements until the closing elementName tag. Each temporary field is loaded only
    /// for its name and then disposed; the source field with that name is added, and names absent
    /// from sourceFields are dropped.
    /// </summary>
    private void LoadFields(XmlReader reader, string elementName, List<ReportField> fields)
    {
      if ((reader == null) || (fields == null)) return;
      fields.Clear();

      while (reader.Read())
      {
        if (reader.EOF) break;

        switch (reader.NodeType)
        {
          case XmlNodeType.Element:
            if (reader.Name == "Field")
            {
              using (ReportField rf = new ReportField())
              {
                rf.Load(reader);
                ReportField rrf = null;
                if (sourceFields.TryGetValue(rf.Name, out rrf))
                {
                  fields.Add(rrf);
                }
              }
            }
            break;

          case XmlNodeType.EndElement:
            if (reader.Name == elementName)
              return;
            break;
        }
      }
    }

    /// <summary>
    /// For source fields, the loaded object itself is stored under its name. For other lists, the
    /// object from sourceFields is stored instead, so every list shares the same instances. A
    /// repeated name throws from Dictionary.Add.
    /// </summary>
    private void LoadFields(XmlReader reader, string elementName, Dictionary<string, ReportField> fields, bool isSourceFields)
    {
      if ((reader == null) || (fields == null)) return;
      fields.Clear();

      while (reader.Read())
      {
        if (reader.EOF) break;

        switch (reader.NodeType)
        {
          case XmlNodeType.Element:
            if (reader.Name == "Field")
            {
              // The temporary field is disposed unless the source-field branch keeps a reference
              // to it.
              ReportField rf = new ReportField();
              {
                rf.Load(reader);
                if (isSourceFields)
                {
                  fields.Add(rf.Name, rf);
                }
                else
                {
                  ReportField rrf = null;
                  if (sourceFields.TryGetValue(rf.Name, out rrf))
                  {
                    fields.Add(rrf.Name, rrf);
                  }
                  rf.Dispose();
                }
              }
            }
            break;

          case XmlNodeType.EndElement:
            if (reader.Name == elementName)
              return;
            break;
        }
      }
    }

    /// <summary>
    /// Writes nothing when the extent is null or does not implement IXMLSerialize. Otherwise the
    /// ArcObjects XML serializer builds an "Extent" element as a string, which is written raw with
    /// whitespace around it to keep the indentation.
    /// </summary>
    private void SaveExtent(XmlWriter writer)
    {
      if (writer == null) return;

      IXMLSerialize xmlSrlz = extent as IXMLSerialize;
      if (xmlSrlz != null)
      {
        IXMLStream xmlStream = new XMLStreamClass();
        IXMLWriter xmlWriter = new XMLWriterClass();
        xmlWriter.WriteTo(xmlStream as IStream);
        IXMLSerializer xmlSerializer = new XMLSerializerClass();
        xmlSerializer.WriteObject(xmlWriter, null, null, "Extent", "", xmlSrlz);

        string extentXML = xmlStream.SaveToString();

        writer.WriteWhitespace("\n\t");
        writer.WriteRaw(extentXML);
        writer.WriteWhitespace("\n");
      }
    }

    /// <summary>
    /// Reverses SaveExtent: the outer XML is handed to the ArcObjects serializer, and a result that
    /// is not an IGeometry leaves extent null.
    /// </summary>
    private void LoadExtent(XmlReader reader)
    {
      if (reader == null) return;
      string extentXML = reader.ReadOuterXml();

      IXMLStream xmlStream = new XMLStreamClass();
      xmlStream.LoadFromString(extentXML);
      IXMLReader xmlReader = new XMLReaderClass();
      xmlReader.ReadFrom(xmlStream as IStream);
      IXMLSerializer xmlSerializer = new XMLSerializerClass();
      extent = xmlSerializer.ReadObject(xmlReader, null, null) as IGeometry;
    }
    #endregion Read and Write from XML Methods

    #region Layout load and match helper methods
    /// <summary>
    /// Maps field name to field type. When the table is an IDisplayTable, its DisplayTable is read
    /// instead. A null table or null field collection gives null.
    /// </summary>
    private Dictionary<string, ESRI.ArcGIS.Geodatabase.esriFieldType> GetSourceFieldDictionary(ITable table)
    {
      if (table == null) return null;

      IDisplayTable displayTable = table as IDisplayTable;
      if (displayTable != null)
        table = displayTable.DisplayTable;

      IFields fields = table.Fields;
      if (fields == null) return null;

      Dictionary<string, ESRI.ArcGIS.Geodatabase.esriFieldType> resultFields = new Dictionary<string, esriFieldType>();
      for (int i = 0; i < fields.FieldCount; i++)
      {
        IField field = fields.get_Field(i);
        if (field != null)
          resultFields.Add(field.Name, field.Type);
      }

      return resultFields;
    }

    /// <summary>
    /// For each child definition, the sub-item with the same key under item is re-parented, its
    /// relationship source is updated and it is validated recursively. Children with no sub-item
    /// are skipped without failing, but any failing step returns false.
    /// </summary>
    private bool ValidateSubReports(MatchingItem item, Dictionary<string, ReportDefinitionFile> validateSubReports)
    {
      if ((item == null) || (validateSubReports == null)) return false;

      validateSubReports.Clear();
      if (subReports.Count == 0) return true;

      foreach (KeyValuePair<string, ReportDefinitionFile> kvp in subReports)
      {
        MatchingItem subItem = item.FindSubReportItem(kvp.Key);
        if (subItem != null)
        {
          subItem.SetParentItem(item);
          if (!subItem.UpdateRelationshipSource()) return false;
          if (!kvp.Value.LoadMatchingItem(subItem))
            return false;
          validateSubReports.Add(kvp.Key, kvp.Value);
        }
      }
      return true;
    }

    /// <summary>
    /// Verifies that every mapped report field exists in the new source fields with the same type
    /// and builds the validated field mapping.
    /// </summary>
    /// <returns>The number of matched fields, or 0 if any mapped field does not match.</returns>
    private int ValidateFieldMap(Dictionary<string, string> fieldMap, Dictionary<string, ReportField> oldFields, Dictionary<string, ESRI.ArcGIS.Geodatabase.esriFieldType> newFields, Dictionary<string, string> validatedMap)
    {
      // Example: report fields A and B with the mapping {A: " X ", B: ""}. X exists in the new
      // source with A's type, so the result is 1 and validatedMap is {A: "X", B: ""}. If X were
      // missing or of another type, the result would be 0 and validatedMap would be emptied.
      if ((fieldMap == null) || (oldFields == null) || (newFields == null) || (validatedMap == null))
        return 0;

      validatedMap.Clear();
      int numMatched = 0;
      //first check if all of the report fields are in the field mapping
      //if not , return 0 since they did not match
      foreach (KeyValuePair<string, ReportField> kvp in oldFields)
      {
        string mappedField;
        if (fieldMap.TryGetValue(kvp.Key, out mappedField))
        {
          // The trimmed name is what gets stored, so surrounding spaces in a mapping are ignored.
          mappedField = mappedField.Trim();
          if (!mappedField.Equals(string.Empty))
          {
            esriFieldType fieldType;
            if (!newFields.TryGetValue(mappedField, out fieldType) || kvp.Value.FieldType != fieldType)
            {
              numMatched = 0;
              break;
            }
            numMatched++;
          }
        }
        else
        {
          mappedField = string.Empty;
        }

        validatedMap.Add(kvp.Key, mappedField);
      }

      if (numMatched == 0)
      {
        validatedMap.Clear();
      }

      return numMatched;
    }

    /// <summary>
    /// Writes nothing when there are no children. Each child writes its own "RelatedReport" element
    /// inside "RelatedReports" through the shared writer.
    /// </summary>
    private void SaveSubReports(XmlWriter writer)
    {
      if ((writer == null) || (subReports == null) || (subReports.Count < 1)) return;

      writer.WriteStartElement("RelatedReports");

      foreach (KeyValuePair<string, ReportDefinitionFile> kvp in subReports)
      {
        kvp.Value.Save(writer);
      }

      writer.WriteEndElement();
    }

    /// <summary>
    /// Each "RelatedReport" is copied into its own reader so that the child's Load stops at its own
    /// end. The child is keyed by its RelatedReportName attribute, and a repeated name throws from
    /// Dictionary.Add.
    /// </summary>
    private void LoadSubreports(XmlReader reader)
    {
      if (reader == null) return;

      subReports.Clear();
      while (reader.Read())
      {
        if (reader.EOF) break;

        switch (reader.NodeType)
        {
          case XmlNodeType.Element:
            if (reader.Name == "RelatedReport")
            {
              ReportDefinitionFile rf = CreateFileObject();
              using (XmlReader subReader = XmlReader.Create(new StringReader(reader.ReadOuterXml())))
              {
                rf.Load(subReader);
              }

              subReports.Add(rf.SubReportName, rf);
            }
            break;

          case XmlNodeType.EndElement:
            if (reader.Name == "RelatedReports")
              return;
            break;
        }
      }
    }
    #endregion Layout load and match helper methods

    #region Cleanup private methods
    /// <summary>
    /// Disposes the current item only while _disposeMatchinItem is set; the reference is always
    /// dropped.
    /// </summary>
    protected void ClearMatchingItem()
    {
      if (_disposeMatchinItem && (matchingItem != null))
        matchingItem.Dispose();
      matchingItem = null;
    }
    #endregion Cleanup private methods

    #region Other Private Methods
    /// <summary>
    /// Every report field must exist in the table with the same type, while extra table fields are
    /// allowed. The count check rejects a table with fewer fields before any name is looked up, and
    /// the local sourceFields hides the field of the same name.
    /// </summary>
    private bool FieldsMatch(ITable table)
    {
      if (table == null) return false;

      //get dataset info and the list of fields
      Dictionary<string, esriFieldType> sourceFields = GetSourceFieldDictionary(table);
      if ((sourceFields == null) || (sourceFields.Count < reportFields.Count)) return false;

      foreach (KeyValuePair<string, ReportField> rField in reportFields)
      {
        esriFieldType fieldType;
        if (!sourceFields.TryGetValue(rField.Key, out fieldType))
          return false;
        if (fieldType != rField.Value.FieldType)
          return false;
      }
      return true;
    }
    #endregion Other Private Methods

    #endregion Private Methods
  }
}
