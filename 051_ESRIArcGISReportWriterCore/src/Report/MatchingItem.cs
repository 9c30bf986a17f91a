using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.ReportWriter.Core.Report 
{
  /// <summary>
  /// This class helps determine the relationships between layers and/or tables in the source application 
  /// and the fields in the report.
  /// For example, if a report contains a layer named 'parcel' and the report also contains a layer 
  /// named 'lot' and wants to allow the source application to specify where they come from even though
  /// the field names may be exactly the same in both layers.
  /// 
  /// Also used to communicate between MapVue and the report designer the relationships between fields.
  /// For example, if a report has tables named 'parcel' and 'owner' and the user wants data from 
  /// the 'owner' table instead of the selected 'parcel' from the maps source, the user can build a matching item
  /// because they know the preselected 'parcel' comes from map source and 'owner' table must 
  /// relate to this preselected parcel in the maps source.  Then the application uses the relationship
  /// to select the proper 'owner' in the maps source.
  /// </summary>
  internal class MatchingItem : IDisposable
  {
    /// <summary>
    /// Shared across all instances and not synchronized, so IDs are unique only while items are
    /// created on one thread.
    /// </summary>
    protected static int _nextID = 1;
    protected int _ID = -1;
    private object sourceItem = null;             // source item from map widget
    private Dictionary<string, string> fieldMapping = null;   // source fields to report fields
    private List<IRelationshipClass> sourceRelationships = null;  // found in source app
    private Dictionary<string, MatchingItem> subReports = null;    //store subreports included in the matching item.

    private bool isSubReport;           // a subreport is included in a mapping
    private MatchingItem parentItem = null;          // a subreport maps to a parent item
    private string subReportName;     // name of subreport - also the key to the subReports dictionary
    private IRelationshipClass sourceRelationship = null;
    private MatchFlags _matchFlags;

    #region Construction
    public MatchingItem()
    {
      // Every constructor takes the next ID, so no two items created in the process share one.
      _ID = _nextID++;
    }
    public MatchingItem(object sourceItem)
    {
      _ID = _nextID++;
      this.sourceItem = sourceItem;
      // Relates are loaded right away so the list matches the new source item; the sub-report
      // constructor skips this and leaves the list null until SourceItem is set.
      LoadSourceRelationShipClasses();
    }
    public MatchingItem(MatchingItem parentItem, string subReportName, IRelationshipClass sourceRelationship)
    {
      _ID = _nextID++;
      this.parentItem = parentItem;
      this.isSubReport = true;
      this.subReportName = subReportName;
      this.sourceRelationship = sourceRelationship;
    }
    #endregion Construction

    #region IDisposable
    public void Dispose()
    {
      Dispose(true);
    }

    protected bool disposed = false;
    protected virtual void Dispose(bool disposing)
    {
      // The disposed flag makes a second call a no-op; child sub-reports are disposed with their
      // parent.
      if (!disposed && disposing)
      {
        disposed = true;

        sourceItem = null;
        fieldMapping = null;
        if (sourceRelationships != null)
          sourceRelationships.Clear();
        sourceRelationships = null;

        if (subReports != null)
        {
          foreach (KeyValuePair<string, MatchingItem> kvp in subReports.ToList())
          {
            // Sub-report items created by SubReportMapping share this same dictionary, so
            // disposing one child also clears the collection; a copy is walked here.
            if (kvp.Value != null)
              kvp.Value.Dispose();
          }
          subReports.Clear();
        }
        subReports = null;
        sourceRelationship = null;
      }
    }
    #endregion

    #region Methods and Properties

    public object SourceItem
    {
      get { return sourceItem; }
      set
      {
        sourceItem = value;
        // Setting the source always reloads its relates, even when the new value is null, which
        // leaves the list empty.
        LoadSourceRelationShipClasses();
      }
    }

    public Dictionary<string, string> FieldMapping
    {
      get { return fieldMapping; }
      set
      {
        fieldMapping = value;
      }
    }

    public Dictionary<string, string> SafeFieldMapping
    {
      get
      {
        // Returns a new dictionary each time, so edits to it never reach fieldMapping. Two keys
        // that give the same safe name make Add throw.
        if (fieldMapping == null)
          return null;

        Dictionary<string, string> safeFieldMap = new Dictionary<string, string>();
        foreach (KeyValuePair<string, string> kvp in fieldMapping)
        {
          safeFieldMap.Add(ReportField.GetSafeName(kvp.Key), ReportField.GetSafeName(kvp.Value));
        }
        return safeFieldMap;
      }
    }

    public MatchingItem ParentItem
    {
      get { return parentItem; }
      set
      {
        parentItem = value;
        // Changing the parent detaches every child's parent, and each child does the same for its
        // own sub-reports through the same setter.
        ClearSubReportParents();
      }
    }

    public MatchFlags MatchFlags { get => _matchFlags; set => _matchFlags = value; }

    public bool IsSubReport
    {
      get { return isSubReport; }
      set { isSubReport = value; }
    }

    public string SubReportName
    {
      get { return subReportName; }
      set { subReportName = value; }
    }

    /// <summary>
    /// Source relationship is the relationship to the parent item used to create the selected preselected
    /// item.  For example, if parent item is parcel(1234) and the relationship is between parcel and owner, then 
    /// use the relationship to find the owner of parcel(1234) in the source map app.
    /// </summary>
    public IRelationshipClass SourceRelationship
    {
      get { return sourceRelationship; }
      set { sourceRelationship = value; }
    }

    /// <summary>
    /// Subreports that relate to the preselected item in the source map app.
    /// Sub reports can contain links to other sub report items creating a tree of items and allowing 
    /// recursion when looking for pre-selected item in the source map app.
    /// For example, get a list of all spouses for the selected owner in the source app by using 
    /// SubReports = [owner to spouse) which creates a new selected item = owner(selected_item).
    /// </summary>
    public Dictionary<string, MatchingItem> SubReports
    {
      get { return subReports; }
      set { subReports = value; }
    }
    #endregion Methods and Properties

    #region Helpers
    /// <summary>
    /// Create a map between the fields in the report template and the fields in the source application.
    /// Example, in template the 'parcels' field needs to be filled but the source app provides a 'tax_parcels'. Create a 
    /// map [parcels] => [tax_parcels] so the report engine can use it to fill the report using 'tax_parcels' for 'parcels'.
    /// </summary>
    public Dictionary<string, string> CreateFieldMap(string templateFieldList, string sourceFieldList)
    {
      // Both lists are comma-separated and paired by position, e.g. "parcels, lot" with
      // "tax_parcels,lot_no" gives parcels=>tax_parcels and lot=>lot_no. Empty input, unequal
      // counts or a repeated template field give null.
      if (String.IsNullOrEmpty(templateFieldList) || String.IsNullOrEmpty(sourceFieldList))
        return null;

      string[] templateFields = templateFieldList.Split(',');
      string[] sourceFields = sourceFieldList.Split(',');
      if (templateFields == null || sourceFields == null || templateFields.Length != sourceFields.Length)
        return null;

      Dictionary<string, string> fieldMap = new Dictionary<string, string>();
      int n = templateFields.Length;
      for (int i = 0; i < n; ++i)
      {
        string field = templateFields[i].Trim();
        // A repeated template field after trimming rejects the whole map rather than keeping
        // either value.
        if (fieldMap.ContainsKey(field))
          return null;
        fieldMap.Add(field, sourceFields[i].Trim());
      }
      return fieldMap;
    }

    public bool SetFieldMapping(string templateFieldList, string sourceFieldList)
    {
      // The old mapping is dropped first, so any failed call leaves fieldMapping null or partly
      // filled and returns false.
      fieldMapping = null;
      if (String.IsNullOrEmpty(templateFieldList) || String.IsNullOrEmpty(sourceFieldList))
        return false;

      string[] templateFields = templateFieldList.Split(',');
      string[] sourceFields = sourceFieldList.Split(',');
      if (templateFields == null || sourceFields == null || templateFields.Length != sourceFields.Length)
        return false;

      fieldMapping = new Dictionary<string, string>();
      int n = templateFields.Length;
      for (int i = 0; i < n; ++i)
      {
        string field = templateFields[i].Trim();
        // On a duplicate the entries added so far stay in fieldMapping even though false is
        // returned.
        if (fieldMapping.ContainsKey(field))
          return false;
        fieldMapping.Add(field, sourceFields[i].Trim());
      }
      return true;
    }

    public bool SubReportMapping(string subReportName, IRelationshipClass sourceRelationship, Dictionary<string, string> fieldMap)
    {
      // A null fieldMap, including one that CreateFieldMap rejected, makes this fail without
      // touching subReports.
      if (String.IsNullOrEmpty(subReportName) || sourceRelationship == null || fieldMap == null)
        return false;
      if (subReports == null)
        subReports = new Dictionary<string, MatchingItem>();

      //FIND EXISTING
      var subReportItem = this.FindSubReportItem(subReportName);
      if (subReportItem == null)
      {
        //CREATE NEW
        subReportItem = new MatchingItem(this, subReportName, sourceRelationship);
        subReports.Add(subReportName, subReportItem);
        // The child holds the parent's own dictionary rather than a copy, so sub-reports added
        // through either item are visible to both.
        subReportItem.SubReports = subReports;
      }
      else
      {
        //OVERRIDE EXISTING
        subReportItem.SourceRelationship = sourceRelationship;
      }
      subReportItem.FieldMapping = fieldMap;

      return true;
    }

    public bool SubReportMapping(string subReportName, IRelationshipClass sourceRelationship,
                                string subReportFieldList, String relateFieldList)
    {
      Dictionary<string, string> fieldMap = CreateFieldMap(subReportFieldList, relateFieldList);
      return SubReportMapping(subReportName, sourceRelationship, fieldMap);
    }

    public Dictionary<string, string> GetReversedFieldMapping()
    {
      if (fieldMapping == null)
        return null;

      Dictionary<string, string> reverseMap = new Dictionary<string, string>();
      foreach (KeyValuePair<string, string> kvp in fieldMapping)
      {
        // Several template fields can map to the same source field; only the first one met stays
        // as the reverse entry, and later duplicates are skipped.
        if (reverseMap.TryGetValue(kvp.Value, out string temp) == false)
          reverseMap.Add(kvp.Value, kvp.Key);
      }
      return reverseMap;
    }

    public MatchingItem FindSubReportItem(string subReportName)
    {
      if (subReports == null)
        return null;
      MatchingItem subReport = null;

      // A null name makes TryGetValue throw rather than return null.
      subReports.TryGetValue(subReportName, out subReport);

      return subReport;
    }

    public bool UpdateRelationshipSource()
    {
      // Needs a parent with a source item and a relationship; otherwise the current SourceItem is
      // left as it is.
      if (parentItem == null || parentItem.SourceItem == null || sourceRelationship == null)
        return false;

      // Goes through the property setter so the relates are reloaded for the new target object.
      SourceItem = Utilities.LayerHelper.GetRelationshipTargetObject(sourceRelationship, parentItem.SourceItem, null);

      return (this.SourceItem != null);
    }

    public void SetParentItem(MatchingItem parent)
    {
      // Unlike the ParentItem setter, this leaves the parent links of this item's own sub-reports
      // as they are.
      this.parentItem = parent;
    }

    public bool AddSubReport(MatchingItem subReportItem)
    {
      // The name is the dictionary key, so an item without one cannot be stored.
      if (subReportItem == null || subReportItem.SubReportName == null)
        return false;

      subReportItem.SetParentItem(this);
      if (subReports == null)
        subReports = new Dictionary<string, MatchingItem>();
      if (subReports.TryGetValue(subReportItem.SubReportName, out MatchingItem existingItem))
      {
        // An item with the same name is replaced but not disposed, and it keeps its parent link.
        subReports[subReportItem.SubReportName] = subReportItem;
      }
      else
      {
        subReports.Add(subReportItem.SubReportName, subReportItem);
      }
      return true;
    }
    #endregion Helpers

    #region Virtual
    /// <summary>
    /// Subclasses can turn the stored item into the object used to look up relates; by default it
    /// is passed through unchanged.
    /// </summary>
    protected virtual Object SafeGetSelectedItemInDocument(object searchItem)
    {
      return searchItem;
    }
    #endregion Virtual

    #region Private Helpers
    private void LoadSourceRelationShipClasses()
    {
      // The list is reused and cleared, not replaced, so it is never null after this runs.
      if (sourceRelationships == null)
        sourceRelationships = new List<IRelationshipClass>();
      sourceRelationships.Clear();

      if (sourceItem == null)
        return;

      Utilities.LayerHelper.LoadRelates(SafeGetSelectedItemInDocument(sourceItem), ref sourceRelationships);
    }

    private void ClearSubReportParents()
    {
      if (subReports == null)
        return;

      foreach (KeyValuePair<string, MatchingItem> kvp in subReports)
      {
        if (kvp.Value == null || kvp.Value == this)
          continue;
        if (kvp.Value.subReports == subReports)
          kvp.Value.parentItem = null;
        else
          kvp.Value.ParentItem = null;
      }
    }
    #endregion Private Helpers
  }
}
