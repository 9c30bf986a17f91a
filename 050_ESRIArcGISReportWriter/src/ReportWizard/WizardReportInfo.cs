/*
 * Holds the state the report wizard builds up, from the chosen layer or table through fields,
 * grouping, sorting, summaries, dataset mode, layout and style, and turns it into a cursor of rows
 * for the report. Choosing an item, either through the SelectedItem setter or by Load from a
 * definition file, rebuilds the source field list via LoadSourceFields. That step also picks a TOC
 * field and an OID field and marks subtype fields through SetupSubtypeInfo. ReportCursor builds
 * its cursor lazily and caches it until ResetReportCursor. With grouping or sort fields it sorts
 * through a TableSortClass that calls back into Compare; otherwise it searches the table or its
 * selection set directly.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ReportWriter.Utilities;
using ESRI.ArcGIS.ReportWriter.Layers;
using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Styles;

using ESRI.ArcGIS.ReportWriter.ReportWizard.Layouts;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard {
  #region WizardReportInfo
  /// <summary>
  /// Class which holds all the information for the creation of a report
  /// </summary>
  internal partial class WizardReportInfo : ITableSortCallBack, IDisposable {
    /// <summary>
    /// Version written into Version for every new instance; nothing in this class changes m_version
    /// afterwards.
    /// </summary>
    private const float CURRENT_INFO_VERSION = 1.0f;
    private float m_version = CURRENT_INFO_VERSION;
    private string m_reportName = "";
    private IApplication m_app;

    private ILayer m_activeLayer;
    private ITable m_activeTable;

    /// <summary>
    /// The layer or table the report reads from; set through SelectedItem or Load, and the source
    /// of every cursor GenerateCursor builds.
    /// </summary>
    private object m_selectedItem;
    /// <summary>
    /// True for anything that is not an ILayer, including null; this picks between table-style and
    /// layer-style branches in selection and definition-query handling.
    /// </summary>
    private bool m_selectedIsTable;

    /// <summary>
    /// Every valid field of the selected item, in display order; each field's OrderIndex equals its
    /// position here.
    /// </summary>
    private ArrayList m_arSourceFields;
    private ArrayList m_arReportFields; // the fields in the report only

    private List<GroupField> m_arGroupingFields; // fields within groups in corresponding order:
    private ArrayList m_arSortFields; // sorted fields in corresponding order:

    private List<SummaryField> m_reportSummaryList; // GroupField.Level = ReportSummaryFieldLevel
    private List<SummaryField> m_pageSummaryList;   // GroupField.Level = PageSummaryFieldLevel

    /// <summary>
    /// Field used for the table of contents; LoadSourceFields and Load both fall back to the OID
    /// field or the first source field when none matches.
    /// </summary>
    private WizardReportField m_wzTOCField;
    private WizardReportField m_wzOIDField;

    private DatasetModes m_dsMode;
    private string m_dsDefinitionExpression = "";
    /// <summary>
    /// Cached result of GenerateCursor; it stays stale after field or mode changes until
    /// ResetReportCursor clears it.
    /// </summary>
    private ICursor m_ReportCursor = null;

    private esriReportLayout m_reportLayout = esriReportLayout.Stepped;
    private esriPaperOrientation m_paperOrientation = esriPaperOrientation.Portrait;
    private bool m_adjustFieldsToPage = true;
    private ReportStyle reportStyle;

    private bool m_startInEditMode = false;
    private bool m_fromDefinitionFile = false;

    // ctor
    public WizardReportInfo() {
      m_arSourceFields = new ArrayList();
      m_arReportFields = new ArrayList();
      m_arGroupingFields = new List<GroupField>();
      m_arSortFields = new ArrayList();

      m_reportSummaryList = new List<SummaryField>();
      m_pageSummaryList = new List<SummaryField>();
      reportStyle = new ReportStyle();

      m_app = null;
      m_reportLayout = esriReportLayout.Stepped;
      m_paperOrientation = esriPaperOrientation.Portrait;
      m_startInEditMode = false;
      m_adjustFieldsToPage = true;
      m_fromDefinitionFile = false;
    }
    public WizardReportInfo(IApplication app, ReportDefinitionFile file)
      : this() {
      if (app == null)
        return;
      m_app = app;
      Load(file);
    }
    public WizardReportInfo(IApplication app)
      : this() {
      if (app == null)
        return;
      m_app = app;
    }
    ~WizardReportInfo() {
      // Only drops references; no COM object is released here.
      Dispose();
    }
    public override string ToString() {
      return "WizardReportInfo";
    }
    public void Dispose() {
      m_app = null;
      m_activeLayer = null;
      m_activeTable = null;
      m_selectedItem = null;
      m_wzTOCField = null;
      m_wzOIDField = null;
      m_ReportCursor = null;
      GC.SuppressFinalize(this);
    }

    #region sorting
    // for ITableSortCallBack (custom sorting functionality)
    public int Compare(object value1, object value2, int FieldIndex, int fieldSortIndex) {
      // fieldSortIndex refers to the current sort field index being sorted (recursive)
      if (fieldSortIndex >= m_arGroupingFields.Count)
        return 2;

      // Only strings and dates are dispatched by type; other values fall through to the subtype
      // and domain handling below.
      Type t = value1.GetType();
      if (t == typeof(String)) {
        return CompareStrings(value1, value2, FieldIndex, fieldSortIndex);
      }
      if (t == typeof(DateTime)) {
        return CompareDates(value1, value2, FieldIndex, fieldSortIndex);
      }

      WizardReportField wzField = m_arGroupingFields[fieldSortIndex].Field;
      // do subtype sorting here - coded values, domains
      if (wzField != null) {
        if (wzField.IsSubTypeField) {
          // Int32.TryParse writes 0 into its out value when parsing fails, so unparseable text is
          // looked up as subtype code 0.
          int v1 = -1, v2 = -1;
          Int32.TryParse(value1.ToString(), out v1);
          Int32.TryParse(value2.ToString(), out v2);
          string sv1 = wzField.GetSubTypeValue(v1);
          string sv2 = wzField.GetSubTypeValue(v2);
          // Subtype codes are compared by their description text, not their numeric code, so code
          // 2 described as "Alpha" sorts before code 1 described as "Beta".
          return CompareStrings(sv1, sv2, wzField.SortAscending);
        }
        if (wzField.HasDomains) {
          return CompareStrings(wzField.GetDomainNameForValue(value1),
                                   wzField.GetDomainNameForValue(value2),
                                   wzField.SortAscending);
        }
      }
      return 2;
    }

    private int CompareStrings(object value1, object value2, int FieldIndex, int fieldSortIndex) {
      WizardReportField f = null;
      f = m_arGroupingFields[fieldSortIndex].Field;
      // Strings are only handled for grouping formats that lie after Normal and no later than
      // LastLetters in enum order; the full strings are then compared, not only a prefix.
      if (f == null || f.GroupingFormat == esriGroupingFormat.Normal || f.GroupingFormat > esriGroupingFormat.LastLetters)
        return 2;
      return CompareStrings(value1.ToString(), value2.ToString(), f.SortAscending);
    }
    private int CompareStrings(string string1, string string2, bool ascending) {
      // Case-insensitive, then clamped to -1/0/1 and negated for descending; for example "abc"
      // against "ABD" gives -1 ascending and 1 descending.
      int v = String.Compare(string1, string2, true);
      v = (v > 0 ? 1 : v < 0 ? -1 : 0);
      if (!ascending)
        return (v * -1);
      else
        return v;
    }
    private int CompareIntegers(int value1, int value2, bool ascending) {
      int v = (value1 > value2 ? 1 : value1 < value2 ? -1 : 0);
      if (!ascending)
        return (v * -1);
      else
        return v;
    }
    private int CompareDates(object value1, object value2, int FieldIndex, int fieldSortIndex) {
      WizardReportField f = m_arGroupingFields[fieldSortIndex].Field;
      if (f == null || f.GroupingFormat == esriGroupingFormat.Normal)
        return 2;

      DateTime d1 = (DateTime)value1;
      DateTime d2 = (DateTime)value2;

      // Only the chosen date part is compared, so under DateDay 5 Jan and 5 Feb compare equal.
      switch (f.GroupingFormat) {
        case esriGroupingFormat.DateDay:
          return CompareIntegers(d1.Day, d2.Day, f.SortAscending);
        case esriGroupingFormat.DateHour:
          return CompareIntegers(d1.Hour, d2.Hour, f.SortAscending);
        case esriGroupingFormat.DateMinute:
          return CompareIntegers(d1.Minute, d2.Minute, f.SortAscending);
        case esriGroupingFormat.DateMonth:
          return CompareIntegers(d1.Month, d2.Month, f.SortAscending);
        case esriGroupingFormat.DateQuarter:
          // Quarters are numbered from zero: March gives (3-1)/3 = 0 and May gives (5-1)/3 = 1.
          return CompareIntegers((d1.Month - 1) / 3, (d2.Month - 1) / 3, f.SortAscending);
        case esriGroupingFormat.DateWeek:
          // Week is DayOfYear / 7, so days 1–6 fall in week 0 and day 7 starts week 1.
          return CompareIntegers(d1.DayOfYear / 7, d2.DayOfYear / 7, f.SortAscending);
        case esriGroupingFormat.DateYear:
          return CompareIntegers(d1.Year, d2.Year, f.SortAscending);
      }
      return 2;
    }
    #endregion

    #region Properties

    public float Version {
      get { return m_version; }
    }

    public IApplication Application {
      get { return m_app; }
    }
    public IMxDocument MxDocument {
      get {
        if (m_app != null)
          return m_app.Document as IMxDocument;
        else
          return null;
      }
    }
    public ILayer ActiveLayer {
      get { return m_activeLayer; }
    }
    public ITable ActiveTable {
      get { return m_activeTable; }
    }
    public object SelectedItem {
      get { return m_selectedItem; }
      set {
        m_selectedItem = value;
        // The table flag must be set before LoadSourceFields, and the name is then replaced by the
        // new item's name even if the user had renamed the report.
        m_selectedIsTable = !(value is ILayer);

        // This also clears the report fields and the TOC field, so choosing an item discards
        // earlier field choices.
        LoadSourceFields();

        m_reportName = SelectedItemName;
      }
    }

    public bool HasSelection {
      get {
        // Only works when the selected item is itself an ITable; otherwise GetSelectionSet gets
        // null.
        ISelectionSet sSet = GetSelectionSet(m_selectedItem as ITable);
        return (sSet != null && sSet.Count > 0);
      }
    }

    public string SelectedItemName {
      get {
        if (m_selectedItem == null)
          return "";

        if (m_selectedItem is ILayer)
          return (m_selectedItem as ILayer).Name;
        else if (m_selectedItem is ITable) {
          IDataset ds = m_selectedItem as IDataset;
          if (ds != null)
            return ds.Name;
          else
            return (m_selectedItem as ITable).ToString();
        }
        else
          return m_selectedItem.ToString();
      }
    }

    public bool IsSelectedTable {
      get { return m_selectedIsTable; }
    }

    public ILayer SelectedLayer {
      get {
        if (m_selectedItem != null)
          return m_selectedItem as ILayer;
        else
          return null;
      }
    }

    public ITable SelectedTable {
      get {
        if (m_selectedItem != null)
          return m_selectedItem as ITable;
        else
          return null;
      }
    }

    public ArrayList SourceFields {
      get { return m_arSourceFields; }
    }

    public ArrayList ReportFields {
      get { return m_arReportFields; }
    }

    public List<GroupField> GroupingFields {
      get { return m_arGroupingFields; }
      set { m_arGroupingFields = value; }
    }

    public ArrayList SortFields {
      get { return m_arSortFields; }
      set { m_arSortFields = value; }
    }

    public WizardReportField TOCField {
      get { return m_wzTOCField; }
      set { m_wzTOCField = value; }
    }
    public ICursor ReportCursor {
      get {
        // If cursor creation fails the field stays null, so every later read tries to build it
        // again.
        if (m_ReportCursor == null)
          GenerateCursor();
        return m_ReportCursor;
      }
    }
    public DatasetModes DatasetMode {
      get { return m_dsMode; }
      set { m_dsMode = value; }
    }

    public string DefinitionExpression {
      get { return m_dsDefinitionExpression; }
      set { m_dsDefinitionExpression = value; }
    }

    public esriReportLayout Layout {
      get { return m_reportLayout; }
      set { m_reportLayout = value; }
    }
    public esriPaperOrientation PaperOrientation {
      get { return m_paperOrientation; }
      set { m_paperOrientation = value; }
    }

    public bool AdjustFieldsToPage {
      get { return m_adjustFieldsToPage; }
      set { m_adjustFieldsToPage = value; }
    }

    public string ReportName {
      get {
        // An empty name is filled in lazily from the selected item; when nothing is selected it
        // stays empty and is looked up again on the next read.
        if (m_reportName.Length == 0)
          m_reportName = this.SelectedItemName;
        return m_reportName;
      }
      set { m_reportName = value; }
    }

    public bool StartInEditMode {
      get { return m_startInEditMode; }
      set { m_startInEditMode = value; }
    }

    /// <summary>
    /// return a type-specific list of report fields
    /// </summary>
    public ArrayList NumericReportFields {
      get {
        // A new list is built on every read, so adding to it does not change ReportFields.
        ArrayList ar = new ArrayList();
        for (int i = 0; i < m_arReportFields.Count; i++) {
          WizardReportField fld = m_arReportFields[i] as WizardReportField;
          if (fld != null && fld.IsNumeric)
            ar.Add(fld);
        }
        return ar;
      }
    }

    public List<SummaryField> ReportSummaryList {
      get { return m_reportSummaryList; }
      set { m_reportSummaryList = value; }
    }
    public List<SummaryField> PageSummaryList {
      get { return m_pageSummaryList; }
      set { m_pageSummaryList = value; }
    }
    public ReportStyle Style {
      get { return reportStyle; }
      set { reportStyle = value; }
    }

    public bool FromDefinitionFile {
      get { return m_fromDefinitionFile; }
    }
    #endregion

    #region General Methods

    public bool Initialize() {
      // Delegates to LoadActiveItems and reports success whatever happens there.
      LoadActiveItems();
      return true;
    }

    /// <summary>
    /// Load the wizard report info with the information in the Report Wizard definition file,
    /// saved from a previous report w/same source data.
    /// </summary>
    /// <param name="file"></param>
    /// <returns></returns>
    public bool Load(ReportDefinitionFile file) {
      // A file whose saved source cannot be matched to an item in the current map is rejected
      // before any state changes.
      if (file == null || file.MatchingItem == null)
        return false;

      m_fromDefinitionFile = true;
      m_reportName = file.ReportName;

      // Only one of these casts is expected to succeed, so the other active reference ends up
      // null.
      m_activeLayer = file.MatchingItem as ILayer;
      m_activeTable = file.MatchingItem as ITable;

      m_selectedItem = file.MatchingItem;
      m_selectedIsTable = !file.IsLayer;

      // Rebuilds the source fields from the matched item, which must happen before the file's
      // saved field properties are applied to them.
      LoadSourceFields();

      file.ApplyFieldProperties(m_arSourceFields);

      Dictionary<string, WizardReportField> toLookup = new Dictionary<string, WizardReportField>();
      // Dictionary.Add throws if two source fields share a name.
      foreach (WizardReportField wzField in m_arSourceFields)
        toLookup.Add(wzField.Name, wzField);

      m_arReportFields.Clear();
      foreach (KeyValuePair<string, WizardReportField> kvp in file.ReportFields) {
        WizardReportField found;
        // A saved field that no longer exists stops the load with false; lists cleared or filled
        // before this point stay that way.
        if (!toLookup.TryGetValue(kvp.Key, out found))
          return false;
        m_arReportFields.Add(found);
      }

      m_arGroupingFields.Clear();
      foreach (WizardReportField source in file.GroupFields) {
        WizardReportField found;
        if (!toLookup.TryGetValue(source.Name, out found))
          return false;
        m_arGroupingFields.Add(new GroupField(found));
      }

      int sortIndex = 0;
      m_arSortFields.Clear();
      foreach (WizardReportField source in file.SortFields) {
        WizardReportField found;
        if (!toLookup.TryGetValue(source.Name, out found))
          return false;
        m_arSortFields.Add(found);
        // Sort positions are renumbered from 0 in file order.
        found.SortIndex = sortIndex++;
      }

      string tocfieldName = file.TOCFieldName;
      if (file.FieldMapping != null && file.TOCFieldName != null)
        file.FieldMapping.TryGetValue(file.TOCFieldName, out tocfieldName);

      m_wzTOCField = null;
      if (tocfieldName != null)
        toLookup.TryGetValue(tocfieldName, out m_wzTOCField);
      if (m_wzTOCField == null && m_arSourceFields.Count > 0)
        m_wzTOCField = m_arSourceFields[0] as WizardReportField; // the first field

      m_dsMode = file.DatasetMode;
      m_dsDefinitionExpression = file.DefinitionExpression;

      // A report loaded from a file always opens in edit mode, and its saved style replaces the
      // current one.
      m_startInEditMode = true;
      reportStyle = file.ReportStyle;

      return true;
    }

    /// <summary>
    /// is the field already a grouping field (existing GroupField item)
    /// </summary>
    public GroupField FindGroupField(string safeName) {
      // Matches on SafeName and returns the first hit, so a duplicated group field is only found
      // once.
      foreach (GroupField gField in m_arGroupingFields) {
        if (gField.Field != null && gField.Field.SafeName == safeName)
          return gField;
      }
      return null;
    }

    /// <summary>
    /// Remove a matching group field from the group list
    /// </summary>
    /// <param name="safeName"></param>
    /// <returns></returns>
    public bool RemoveGroupField(string safeName) {
      GroupField gField = FindGroupField(safeName);
      if (gField == null)
        return false;
      // Removes one occurrence; any later duplicate stays in the list.
      return m_arGroupingFields.Remove(gField);
    }

    #region helper functions

    private bool FindActiveTableInDoc(ITable table) {
      if (table == null)
        return false;

      IMxDocument mxDoc = this.MxDocument;
      if (mxDoc == null)
        return false;
      // Maps are searched in document order, and the first map holding the table wins; each map
      // search may set m_activeLayer or m_activeTable as a side effect.
      for (int i = 0; i < mxDoc.Maps.Count; i++) {
        IMap map = mxDoc.Maps.get_Item(i);
        if (map != null && FindActiveTableInMap(table, map))
          return true;
      }
      // not found
      return false;
    }

    private bool FindActiveTableInMap(ITable table, IMap map) {
      if (table == null || map == null)
        return false;

      // Reset per map so a layer found in an earlier, non-matching map does not carry over.
      m_activeLayer = null;
      int i;
      ILayer layer;
      // Search order is layers (descending into group layers), then standalone tables, then any
      // ITableCollection tables; the first match ends the search.
      for (i = 0; i < map.LayerCount; i++) {
        layer = map.get_Layer(i);
        if (IsDisplayTableInLayer(table, layer)) {
          // IsDisplayTableInLayer may already have set the innermost matching sublayer, which this
          // keeps instead of the outer group layer.
          if (m_activeLayer == null)
            m_activeLayer = layer;
          return true;
        }
      }
      IStandaloneTableCollection tableStandaloneCol = map as IStandaloneTableCollection;
      if (tableStandaloneCol != null) {
        int tableCount;
        tableCount = tableStandaloneCol.StandaloneTableCount;
        IStandaloneTable tableStalone;
        for (i = 0; i < tableCount; i++) {
          tableStalone = tableStandaloneCol.get_StandaloneTable(i);
          if (IsDisplayTableInTable(table, tableStalone as ITable)) {
            m_activeTable = tableStalone as ITable;
            return true;
          }
        }
      }
      ITableCollection tableCol = map as ITableCollection;
      if (tableCol != null) {
        for (int i2 = 0; i2 < tableCol.TableCount; i2++) {
          ITable tableAttr = tableCol.get_Table(i2);
          if (IsDisplayTableInTable(table, tableAttr)) {
            m_activeTable = tableAttr;
            return true;
          }
        }
      }
      return false;
    }
    private bool IsDisplayTableInLayer(ITable table, ILayer layer) {
      if (table == null || layer == null)
        return false;

      ICompositeLayer compLayer = layer as ICompositeLayer;
      if (compLayer != null) {
        for (int j = 0; j < compLayer.Count; j++) {
          ILayer subLayer = compLayer.get_Layer(j);
          if (IsDisplayTableInLayer(table, subLayer)) {
            // For nested composites the deepest call sets m_activeLayer first, so the leaf layer
            // that holds the table is kept.
            if (m_activeLayer == null)
              m_activeLayer = subLayer;
            return true;
          }
        }
        return false;
      } else
        return IsDisplayTableInTable(table, layer as ITable);
    }

    /// <summary>
    /// A map table matches when its display table, its attribute table or the object itself refers
    /// to the same table.
    /// </summary>
    private bool IsDisplayTableInTable(ITable table, ITable mapTable) {
      if (table == null || mapTable == null)
        return false;

      IDisplayTable dt = mapTable as IDisplayTable;
      if (dt != null && dt.DisplayTable == table)
        return true;
      IAttributeTable attrt = mapTable as IAttributeTable;
      if (attrt != null && attrt.AttributeTable == table)
        return true;
      else
        return (mapTable == table);
    }

    private ISubtypes GetSourceSubType(ITable table) {
      if (table == null)
        return null;

      // For XY event sources the subtypes come from the underlying event table rather than the
      // event source itself.
      IXYEventSource xySource = table as IXYEventSource;
      if (xySource != null)
        return xySource.EventTable as ISubtypes;
      else
        return table as ISubtypes;
    }

    private int LoadSourceFields() {
      // Clears both special fields and both field lists first, so an item with no table leaves
      // everything empty and the method returns 0.
      m_wzTOCField = null;
      m_wzOIDField = null;

      m_arSourceFields.Clear();
      m_arReportFields.Clear();

      if (m_selectedItem == null)
        return 0;

      ITable table = LayerHelper.GetInternalTable(m_selectedItem);
      if (table == null)
        return 0;

      IFeatureLayer feLayer = m_selectedItem as IFeatureLayer;
      IStandaloneTable saLayer = m_selectedItem as IStandaloneTable;

      // A layer or table can expose fields through several of these interfaces; which ones succeed
      // decides the loop path below.
      ILayerFields layerFields = m_selectedItem as ILayerFields;
      ITableFields tableFields = m_selectedItem as ITableFields;
      IOrderedLayerFields orderedfields = m_selectedItem as IOrderedLayerFields;
      IFieldInfoSet fieldinfos = null;
      if (orderedfields != null)
        fieldinfos = orderedfields.FieldInfos;

      int fieldCount = 0;
      IFields tblFields = table.Fields;

      // With ordered field infos plus ITableFields, fields are walked in the layer's display order
      // and found by name; otherwise they follow the table's own order, with field info from
      // ILayerFields or ITableFields.
      bool isFldSetInfo = (fieldinfos != null && tableFields != null);
      if (isFldSetInfo)
        fieldCount = fieldinfos.Count;
      else if (tblFields != null)
        fieldCount = tblFields.FieldCount;

      // add fields
      for (int i = 0; i < fieldCount; i++) {
        IField field = null;
        int layerFieldIndex = -1;
        IFieldInfo fieldInfo = null;

        if (isFldSetInfo) {
          string name = fieldinfos.get_FieldName(i);
          fieldInfo = fieldinfos.get_FieldInfo(i);
          layerFieldIndex = tableFields.FindField(name);
          // A display-order name that the table fields no longer contain gives index -1 and is
          // skipped because field stays null.
          if (layerFieldIndex > -1)
            field = tableFields.get_Field(layerFieldIndex);
        }
        else {
          field = tblFields.get_Field(i);
          if (field != null) {
            layerFieldIndex = tblFields.FindField(field.Name);
            fieldInfo = (layerFields != null ? layerFields.get_FieldInfo(layerFieldIndex) :
                            (tableFields != null ? tableFields.get_FieldInfo(layerFieldIndex) : null));
          }
        }

        if (field != null) {
          WizardReportField wzField = new WizardReportField(field, fieldInfo, layerFieldIndex);
          if (wzField.IsValidReportField) {
            // ArrayList.Add returns the new item's index, which becomes the field's OrderIndex.
            wzField.OrderIndex = m_arSourceFields.Add(wzField);

            // get the toc field:
            if (m_wzTOCField == null) {
              // The first field whose name equals the layer's or standalone table's display field
              // becomes the TOC field.
              if ((feLayer != null && wzField.Name == feLayer.DisplayField) ||
                    (saLayer != null && wzField.Name == saLayer.DisplayField))
                m_wzTOCField = wzField;
            }
            // set the OID field:
            if (table.HasOID) {
              if (m_wzOIDField == null && table.OIDFieldName == wzField.Name)
                m_wzOIDField = wzField;
            }
          }
        }
      }

      // default the toc field: priorities should be [actual TOC, OID, First-Other]:
      // setup TOC/OID fields
      if (m_wzTOCField == null) {
        // Fallback order is the OID field, then the first source field; with no valid fields the
        // TOC field stays null.
        if (m_wzOIDField != null)
          m_wzTOCField = m_wzOIDField;
        else if (m_arSourceFields.Count > 0)
          m_wzTOCField = m_arSourceFields[0] as WizardReportField; // the first field
      }

      // per field subtype sorting setup:
      SetupSubtypeInfo(table);

      // Count of valid report fields found; invalid fields never enter the list.
      return m_arSourceFields.Count;
    }

    private void SetupSubtypeInfo(ITable table) {
      if (table == null)
        return;

      // For a joined (RelQueryTable) source, each field is traced to its own base table so
      // subtypes come from the right table.
      IRelQueryTableInfo relQuery = table as IRelQueryTableInfo;
      ITable prevTable = null;
      ISubtypes prevSubtypes = null;
      bool prevIsTableSubType = false;

      int fieldCount = m_arSourceFields.Count;
      for (int i = 0; i < fieldCount; i++) {
        WizardReportField f = m_arSourceFields[i] as WizardReportField;
        if (f == null)
          continue;

        ITable srcTable = table;
        if (relQuery != null)
          srcTable = relQuery.GetBaseTableOfField(f.Name);

        if (srcTable == null)
          continue;

        // Within a run of consecutive fields from the same base table, at most one field is
        // flagged as the subtype field; once one is found later fields of that run are not
        // checked.
        if (prevTable == srcTable) {
          prevSubtypes = GetSourceSubType(srcTable);
          if (!prevIsTableSubType) {
            if (LayerHelper.IsSubtypeField(prevSubtypes, f.Name)) { // this= table field

              f.IsSubTypeField = true;
              f.SetupSubtypeDictionary(prevSubtypes.Subtypes);
              prevIsTableSubType = true;
            }
          }
        } else {
          prevTable = srcTable;
          prevIsTableSubType = false;
          prevSubtypes = GetSourceSubType(srcTable);
          if (LayerHelper.IsSubtypeField(prevSubtypes, f.Name)) {// this= table field
            f.IsSubTypeField = true;
            f.SetupSubtypeDictionary(prevSubtypes.Subtypes);
            prevIsTableSubType = true;
          }
        }
      }
    }

    /// <summary>
    /// Builds a comma-separated list, grouping fields first and then sort fields; grouping "STATE"
    /// with sort fields "CITY" and "POP" gives "STATE,CITY,POP". Compare depends on this order to
    /// index the grouping list.
    /// </summary>
    private string GetSortFields() {
      bool bFirst = true;
      string sort = "";
      for (int i = 0; i < m_arGroupingFields.Count; i++) {

        // Grouping entries are used without a null check on Field, unlike the sort-field loop
        // below.
        WizardReportField field = m_arGroupingFields[i].Field;
        if (bFirst) {
          sort = field.Name;
          bFirst = false;
        } else
          sort = sort + "," + field.Name;
      }
      for (int i = 0; i < m_arSortFields.Count; i++) {
        WizardReportField field = m_arSortFields[i] as WizardReportField;
        if (field != null) {
          if (bFirst) {
            sort = field.Name;
            bFirst = false;
          } else
            sort = sort + "," + field.Name;
        }
      }
      return sort;
    }

    private void ApplySortingOptions(ITableSort tableSort) {
      if (tableSort == null)
        return;

      for (int i = 0; i < m_arGroupingFields.Count; i++) {
        WizardReportField field = m_arGroupingFields[i].Field;
        tableSort.set_Ascending(field.Name, field.SortAscending);
        // Every sort key is compared case-insensitively, matching the case-insensitive string
        // comparison in Compare.
        tableSort.set_CaseSensitive(field.Name, false);
      }
      for (int i = 0; i < m_arSortFields.Count; i++) {
        WizardReportField field = m_arSortFields[i] as WizardReportField;
        if (field != null) {
          tableSort.set_Ascending(field.Name, field.SortAscending);
          tableSort.set_CaseSensitive(field.Name, false);
        }
      }
    }

    private IQueryFilter CreateQueryFilter() {
      IQueryFilter queryFilter = new QueryFilterClass();

      // Limits the returned columns to the report fields; with no report fields no field is added
      // to the filter.
      for (int i = 0; i < m_arReportFields.Count; i++) {
        WizardReportField field = m_arReportFields[i] as WizardReportField;
        if (field != null)
          queryFilter.AddField(field.Name);
      }
      return queryFilter;
    }

    private ISelectionSet GetSelectionSet(ITable table) {
      // Lookup order is the display selection of a layer, then for tables the table's own
      // selection, then a table window showing it; layers without a display table use the feature
      // selection.
      IDisplayTable displayTable = table as IDisplayTable;
      if (displayTable != null)
        return displayTable.DisplaySelectionSet;

      if (m_selectedIsTable) {
        ITableSelection tableSelection = table as ITableSelection;
        if (tableSelection != null)
          return tableSelection.SelectionSet;

        // could use the incorrect table when it is not active but is open
        ITableWindow tableWindow = new TableWindowClass();
        // FindViaTable with false looks for an existing window and does not open one.
        ITableWindow tableWindow2 = tableWindow.FindViaTable(table, false);
        if (tableWindow2 != null)
          return tableWindow2.SelectionSet;
        else
          return null;
      } else {
        IFeatureSelection featureSelection = table as IFeatureSelection;
        if (featureSelection != null)
          return featureSelection.SelectionSet;
      }

      return null;
    }

    private bool GenerateSortedCursor(ITable table) {
      m_ReportCursor = null;
      // Returns false with a null cursor when there is nothing to sort by; GenerateCursor only
      // calls this when there is.
      if (table == null || (m_arGroupingFields.Count + m_arSortFields.Count) < 1)
        return false;

      IQueryFilter queryFilter = CreateQueryFilter();

      ITableSort tableSort = new TableSortClass();
      tableSort.Fields = this.GetSortFields();
      this.ApplySortingOptions(tableSort);

      if (m_dsMode == DatasetModes.Selection) {
        // In selection mode only the selection set is sorted; the query filter, with its
        // report-field list, is not attached.
        tableSort.SelectionSet = this.GetSelectionSet(table);
      } else if (m_dsMode == DatasetModes.DefinitionQuery) {
        tableSort.Table = table;
        queryFilter.WhereClause = m_dsDefinitionExpression;
        if (!m_selectedIsTable) {
          IFeatureLayerDefinition flDef = table as IFeatureLayerDefinition;
          if (flDef != null)
            queryFilter.WhereClause = GetCombinedDefExpression(flDef.DefinitionExpression);
        }
        tableSort.QueryFilter = queryFilter;
      } else {
        tableSort.Table = table;
        if (!m_selectedIsTable) {
          IFeatureLayerDefinition flDef = table as IFeatureLayerDefinition;
          if (flDef != null)
            queryFilter.WhereClause = flDef.DefinitionExpression;
        }
        tableSort.QueryFilter = queryFilter;
      }

      ITrackCancel trackCancel = new TrackCancelClass();
      // set the call back function: ITableSortCallBack.Compare(..)
      tableSort.Compare = this;

      // The sort runs to completion here, so a large table is fully sorted before the first row
      // can be read.
      tableSort.Sort(trackCancel);

      m_ReportCursor = tableSort.Rows;
      return (m_ReportCursor != null);
    }

    private bool GenerateCursor() {
      m_ReportCursor = null;

      // Feature layers are expected to implement ITable here; an item without ITable gives no
      // cursor.
      ITable table = m_selectedItem as ITable;
      if (table == null)
        return false;

      // use a TableSortClass object to generate a cursor with SortFields and GroupingFields
      // fields & order are specified in TableSort & included in dataset after processing done in TableSortClass.Rows
      if (m_arGroupingFields.Count + m_arSortFields.Count > 0)
        return GenerateSortedCursor(table);

      IFeatureLayerDefinition flDef = null;
      ISelectionSet selSet = null;
      IQueryFilter queryFilter = CreateQueryFilter();

      if (m_dsMode == DatasetModes.Selection) {
        selSet = GetSelectionSet(table);
        // An empty or missing selection leaves the cursor null, so ReportCursor returns null and
        // GenerateCursor returns false.
        if (selSet != null && selSet.Count > 0)
          selSet.Search(queryFilter, true, out m_ReportCursor);
      } else if (m_dsMode == DatasetModes.DefinitionQuery) {

        if (m_selectedIsTable) {
          queryFilter.WhereClause = m_dsDefinitionExpression;
          // The second argument true asks for a recycling cursor, so each row object is reused by
          // the next fetch and must be read before moving on.
          m_ReportCursor = table.Search(queryFilter, true);
        } else {
          flDef = table as IFeatureLayerDefinition;
          if (flDef != null)
            queryFilter.WhereClause = GetCombinedDefExpression(flDef.DefinitionExpression);
          m_ReportCursor = table.Search(queryFilter, true);
        }

      } else {
        if (m_selectedIsTable) {
          // In full mode a table is searched with no filter and returns all columns, whereas
          // layers keep their own definition expression and the report-field list.
          m_ReportCursor = table.Search(null, true); // queryfilter is a definition query not which records to select
        } else {
          flDef = table as IFeatureLayerDefinition;
          if (flDef != null)
            queryFilter.WhereClause = flDef.DefinitionExpression;
          m_ReportCursor = table.Search(queryFilter, true);
        }
      }

      // clean up:
      queryFilter = null;
      flDef = null;
      selSet = null;

      return (m_ReportCursor != null);
    }

    private string GetCombinedDefExpression(string expression) {
      // Empty parts are dropped; "POP > 100" with "STATE = 'CA'" gives "((POP > 100) AND (STATE =
      // 'CA'))".
      if (expression == "")
        return m_dsDefinitionExpression;
      else if (m_dsDefinitionExpression == "")
        return expression;
      else
        return String.Format("(({0}) AND ({1}))", expression, m_dsDefinitionExpression);
    }

    #endregion
    public void ResetReportCursor() {
      // Call after changing fields, mode or expression so the next ReportCursor read builds a
      // fresh cursor.
      m_ReportCursor = null;
    }

    public void ResetGroupingFields() {
      m_arGroupingFields.Clear();
      // Resets per-field grouping state as well, so Compare later sees Normal format for these
      // fields.
      foreach (WizardReportField wField in m_arSourceFields) {
        wField.GroupingIndex = -1;
        wField.GroupingFormat = esriGroupingFormat.Normal;
      }
    }

    public void ResetSummaryFields() {
      m_reportSummaryList.Clear();
      m_pageSummaryList.Clear();
      // Summary fields stored on each group are cleared too, while the groups themselves remain.
      foreach (GroupField gField in m_arGroupingFields) {
        gField.SummaryFields.Clear();
      }
    }

    public void ResetSortingFields() {
      m_arSortFields.Clear();
      // Every source field is reset to unsorted and ascending, not only the fields that were in
      // the sort list.
      foreach (WizardReportField wField in m_arSourceFields) {
        wField.SortIndex = -1;
        wField.SortAscending = true;
      }
    }

    public void GetAvailableSortItems(ref ArrayList items) {
      //add all the wrField items not set in the m_arGroupingField List
      if (items == null)
        return;

      // The caller's list is cleared and refilled with report fields that are not grouping fields,
      // in report order; the match is by object reference.
      items.Clear();
      for (int i = 0; i < m_arReportFields.Count; i++) {
        bool bFound = false;
        for (int j = 0; j < m_arGroupingFields.Count && !bFound; j++) {
          bFound = (m_arReportFields[i] == m_arGroupingFields[j].Field);
        }
        if (!bFound)
          items.Add(m_arReportFields[i]);
      }
    }
    #endregion
  }
  #endregion
}
