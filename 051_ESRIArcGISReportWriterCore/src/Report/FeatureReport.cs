/*
 * Builds and runs the data side of a report over an ArcGIS layer, table or related table. It keeps
 * the chosen source object, the fields read from it, and the report, grouping, sort and summary
 * selections, then hands out the rows to print one at a time. Choosing a source through
 * SelectedItem, Load or SetRelationshipClass reloads the source field list, and the report,
 * grouping and sort lists then refer to those same field objects. A caller runs
 * GenerateDataCursorOrRows and reads with GetNextRow until it returns null. Top-level reports
 * query the source through a cursor, sorted by ITableSort when needed, while sub-reports read the
 * rows related to RelatedObject. During sorting the class itself is the compare callback, grouping
 * values by leading characters, date parts, subtype names or domain names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;

using ESRI.ArcGIS.ReportWriter.Core.Layouts;
using ESRI.ArcGIS.ReportWriter.Core.Styles;
using ESRI.ArcGIS.ReportWriter.Core.Utilities;

/// <summary>
/// ReportWriter is a custom reporting solution for layers and tables authored using ArcGIS.
/// </summary>
namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
	/// <summary>
	/// Derived report types override the virtual CreateReportObject and
	/// SafeGetSelectedItemInDocument members. The static SafeCreateFeatureReport methods use an
	/// existing instance as a template, so the new report has the same derived type.
	/// </summary>
	internal class FeatureReport : IDisposable, ITableSortCallBack
	{
		protected FeatureReport m_parentReport;
		protected ILayer m_layer;
		protected ITable m_table;
		protected ISelectionSet m_selection;
		protected IGeometry m_extent;
		protected IField m_shapeField;

		/// <summary>
		/// The source object as given, which may be a layer, a table or both at once. m_layer and
		/// m_table are its ILayer and ITable casts, and m_selectedIsTable is true only when it is a
		/// table and not a layer.
		/// </summary>
		private object m_selectedItem;
		private bool m_selectedIsTable;
		private string m_dsDefinitionExpression = "";
		/// <summary>
		/// Every usable field of the source, in source order. The report and sort lists hold these
		/// same ReportField objects and grouping entries wrap them, so a change such as SortIndex
		/// made through one list shows in the others.
		/// </summary>
		private ArrayList m_arSourceFields;
		private ArrayList m_arReportFields;
		private List<GroupField> m_arGroupingFields;
		private ArrayList m_arSortFields;
		private List<SummaryField> m_reportSummaryList;
		private List<SummaryField> m_pageSummaryList;
		private ReportField m_wzTOCField;
		/// <summary>
		/// Source field matching the table's object ID field, found while loading source fields.
		/// </summary>
		private ReportField m_wzOIDField;
		private DatasetModes m_dsMode;
		/// <summary>
		/// Cursor for top-level reports, filled by GenerateCursor or GenerateSortedCursor and read
		/// by GetNextRow.
		/// </summary>
		private ICursor m_ReportCursor;
		private string m_reportName = "";
		private int m_startingPageNumber = 1;
		private esriReportLayout m_reportLayout;
		private esriPaperOrientation m_paperOrientation;
		private bool m_adjustFieldsToPage;
		private ReportStyle reportStyle;
		private float m_version = 2.0f;
		private bool m_fromDefinitionFile;
		private bool m_isSubReport;
		private List<IRelationshipClass> m_relationships;
		private string m_relateTableName = "";
		/// <summary>
		/// Related rows that GetNextRow reads directly when no sorted list was built.
		/// </summary>
		private ISet m_relatedRowSet;
		/// <summary>
		/// Sorted related rows, with the read position kept in m_sortedRelatedRowIndex. When
		/// non-null, GetNextRow reads this list ahead of m_relatedRowSet.
		/// </summary>
		private ArrayList m_sortedRelatedRows;
		private int m_sortedRelatedRowIndex;
		protected IRelationshipClass m_relationshipClass;
		private bool m_isAttachmentTable;
		/// <summary>
		/// Parent-side object whose related rows a sub-report lists; GenerateDataCursorOrRows reads
		/// it for sub-reports.
		/// </summary>
		protected IObject m_relatedObject;
		private MailingLabelStyle m_mailingLabelStyle;
		public static int _nextInstanceID;
		/// <summary>
		/// Number taken from the static counter at construction, so instances get 0, 1, 2 and so on
		/// in creation order.
		/// </summary>
		public int _instanceID;

		/// <summary>
		/// Starts with empty lists, a default style, a stepped portrait layout and no source.
		/// Nothing is loaded until a source is chosen.
		/// </summary>
		public FeatureReport(FeatureReport parentReport)
		{
			_instanceID = _nextInstanceID++;
			m_parentReport = parentReport;
			m_arSourceFields = new ArrayList();
			m_arReportFields = new ArrayList();
			m_arGroupingFields = new List<GroupField>();
			m_arSortFields = new ArrayList();
			m_reportSummaryList = new List<SummaryField>();
			m_pageSummaryList = new List<SummaryField>();
			reportStyle = new ReportStyle();
			m_reportLayout = esriReportLayout.Stepped;
			m_paperOrientation = esriPaperOrientation.Portrait;
			m_adjustFieldsToPage = true;
			m_fromDefinitionFile = false;
			m_isSubReport = false;
		}

		public FeatureReport(FeatureReport parentReport, IRelationshipClass relationshipClass) : this(parentReport)
		{
			// Passing true lets SetRelationshipClass add one default report field for the related
			// table.
			SetRelationshipClass(relationshipClass, true);
		}

		public FeatureReport(FeatureReport parentReport, ReportDefinitionFile file) : this(parentReport)
		{
			// Load's false result is not passed on by the constructor, so a failed load leaves a
			// report holding whatever was filled before the failure.
			Load(file);
		}

		~FeatureReport()
		{
			// Dispose only drops references and then suppresses finalization, so running it from
			// the finalizer does the same as the explicit call.
			Dispose();
		}

		public override string ToString()
		{
			return "FeatureReport";
		}

		#region IDisposable Members

		private bool _disposed = false;
		public void Dispose()
		{
			if (!_disposed)
			{
				// The flag is set first, so any later call, including the one from the finalizer,
				// returns at once.
				_disposed = true;

				m_parentReport = null;
				m_layer = null;
				m_table = null;
				m_selectedItem = null;
				m_wzTOCField = null;
				m_wzOIDField = null;
				m_ReportCursor = null;
				m_selection = null;
				m_extent = null;
				m_shapeField = null;
				if (m_relationships != null)
				{
					m_relationships.Clear();
				}
				m_relationships = null;
				GC.SuppressFinalize(this);
			}
		}
		#endregion

		#region ITableSortCallBack Members

		//This is how the we access the sort setting per field.
		public int Compare(object value1, object value2, int FieldIndex, int fieldSortIndex)
		{
			//Bail out if we reach the end of our sort
			if (fieldSortIndex >= m_arGroupingFields.Count)
				return 2;

			//Determine the type of values
			Type curType = value1.GetType();
			// fieldSortIndex counts positions in the field list built by GetSortFields, which puts
			// grouping fields first. Any index that passes the check above therefore names the
			// grouping field at the same position, and sort-only fields always get 2, the value
			// this callback uses for no custom ordering.
			if (curType == typeof(string))
				return CompareStrings(value1, value2, FieldIndex, fieldSortIndex);
			else if (curType == typeof(DateTime))
				return CompareDates(value1, value2, FieldIndex, fieldSortIndex);

			ReportField curField = m_arGroupingFields[fieldSortIndex].Field;
			if (curField != null)
			{
				//Handle sub-type fields
				if (curField.IsSubTypeField)
				{
					// TryParse sets the value to 0 when parsing fails, not -1, so an unparsable
					// value is looked up as subtype code 0.
					int compareValue1 = -1, compareValue2 = -1;
					int.TryParse(value1.ToString(), out compareValue1);
					int.TryParse(value2.ToString(), out compareValue2);
					// The grouping format's integer value is passed as the number of leading
					// characters to compare. Subtype fields are therefore ordered by their
					// description text, not by their codes.
					return CompareStrings(curField.GetSubTypeValue(compareValue1), curField.GetSubTypeValue(compareValue2), (int)curField.GroupingFormat, curField.SortAscending);
				}
				else if (curField.HasDomains)
				{
					// Coded values are ordered by their domain names, with the same prefix rule as
					// subtype fields.
					return CompareStrings(curField.GetDomainNameForValue(value1), curField.GetDomainNameForValue(value2), (int)curField.GroupingFormat, curField.SortAscending);
				}
			}

			// Other value types, and fields with no subtype or domain, get 2.
			return 2;
		}

		/// <summary>
		/// Normal and any format above 5 get 2. Every other format passes its integer value on as a
		/// prefix length.
		/// </summary>
		private int CompareStrings(object value1, object value2, int FieldIndex, int fieldSortIndex)
		{
			ReportField curField = m_arGroupingFields[fieldSortIndex].Field;
			if (curField == null || curField.GroupingFormat == esriGroupingFormat.Normal || (int)curField.GroupingFormat > 5)
				return 2;

			return CompareStrings(value1.ToString(), value2.ToString(), (int)curField.GroupingFormat, curField.SortAscending);
		}

		/// <summary>
		/// Case-insensitive compare, limited to the first numChars characters when numChars is
		/// positive. For example, with numChars 3, "Apple" against "apricot" compares "App" with
		/// "apr" and gives -1, while "Apple" against "APPLY" gives 0, so both fall in one group.
		/// </summary>
		private int CompareStrings(string string1, string string2, int numChars, bool ascending)
		{
			int temp = 0;
			bool compareSubstring = false;
			if (numChars > 0)
			{
				try
				{
					temp = String.Compare(string1, 0, string2, 0, numChars, true);
					compareSubstring = true;
				}
				catch { }
			}

			// Falls back to the whole-string compare when no prefix was asked for or the prefix
			// compare threw.
			if (!compareSubstring)
			{
				temp = string.Compare(string1, string2, true);
			}

			// String.Compare may return any negative or positive number, so the result is narrowed
			// to -1, 0 or 1.
			if (temp > 0)
				return 1;
			else if (temp < 0)
				return -1;
			return 0; //Values are equal
		}

		/// <summary>
		/// Returns -1, 0 or 1 from the plain numeric order of the two values.
		/// </summary>
		private int CompareIntegers(int value1, int value2, bool ascending)
		{
			if (value1 > value2)
				return 1;
			else if (value1 < value2)
				return -1;
			return 0;
		}

		/// <summary>
		/// Compares only the date part named by the grouping format, so dates that share that part
		/// count as equal and land in one group.
		/// </summary>
		private int CompareDates(object value1, object value2, int FieldIndex, int fieldSortIndex)
		{
			ReportField curField = m_arGroupingFields[fieldSortIndex].Field;
			if (curField == null || curField.GroupingFormat == esriGroupingFormat.Normal)
				return 2;

			DateTime dt1 = (DateTime)value1;
			DateTime dt2 = (DateTime)value2;
			switch (curField.GroupingFormat)
			{
				case esriGroupingFormat.DateDay:
					// Day, hour and minute groupings compare only that part, so the 5th of every
					// month falls in one day group.
					return CompareIntegers(dt1.Day, dt2.Day, curField.SortAscending);
				case esriGroupingFormat.DateHour:
					return CompareIntegers(dt1.Hour, dt2.Hour, curField.SortAscending);
				case esriGroupingFormat.DateMinute:
					return CompareIntegers(dt1.Minute, dt2.Minute, curField.SortAscending);
				case esriGroupingFormat.DateMonth:
					return CompareIntegers(dt1.Month, dt2.Month, curField.SortAscending);
				case esriGroupingFormat.DateQuarter:
					// Quarters come from (Month - 1) / 3. January to March give 0 and April to
					// June give 1, so March and April differ but January and March do not.
					return CompareIntegers((dt1.Month - 1)/3, (dt2.Month - 1)/3, curField.SortAscending);
				case esriGroupingFormat.DateWeek:
					// Weeks are DayOfYear / 7 buckets counted from January 1, whatever the
					// weekday: days 1 to 6 give 0 and days 7 to 13 give 1.
					return CompareIntegers(dt1.DayOfYear/7, dt2.DayOfYear/7, curField.SortAscending);
				case esriGroupingFormat.DateYear:
					return CompareIntegers(dt1.Year, dt2.Year, curField.SortAscending);
				default:
					break;
			}

			// Formats not listed above, such as a non-date format on a date field, get 2.
			return 2;
		}

		#endregion

		#region Properties

		public float Version
		{
			get { return m_version; }
		}

		public ILayer Layer
		{
			get { return m_layer; }
			// This setter and the Table setter both go through SelectedItem, so either one reloads
			// the field lists and relates.
			set { SelectedItem = value; }
		}

		public ITable Table
		{
			get { return m_table; }
			set { SelectedItem = value; }
		}

		public object SelectedItem
		{
			get { return m_selectedItem; }
			// Assigning a source, even the same one again, clears the report fields and rebuilds
			// the source fields from it.
			set
			{
				m_selectedItem = value;
				m_table = m_selectedItem as ITable;
				m_layer = m_selectedItem as ILayer;
				m_selectedIsTable = (m_layer == null && m_table != null);
				// LoadSourceFields reads m_relationshipClass to decide whether blob fields count,
				// so when both change the relationship class has to be set before the source.
				LoadSourceFields();
				// The relate name and relates are taken from the new source after its fields are
				// loaded.
				m_relateTableName = ReportHelper.GetRelationshipSourceTableName(m_relationshipClass, m_selectedItem);
				LayerHelper.LoadRelates(m_selectedItem, ref m_relationships);
			}
		}

		public ISelectionSet SelectionSet
		{
			get { return m_selection; }
			set { m_selection = value; }
		}

		public IGeometry Extent
		{
			get { return m_extent; }
			set { m_extent = value; }
		}

		public string ShapeFieldName
		{
			get
			{
				if (m_shapeField == null)
					return "";

				return m_shapeField.Name;
			}
		}

		/// <summary>
		/// Uses the same lookup order as GetSelectionSet, so an explicit SelectionSet wins even
		/// when the source has a selection of its own.
		/// </summary>
		public bool HasSelection
		{
			get
			{
				ISelectionSet selSet = GetSelectionSet(m_selectedItem as ITable);
				return (selSet != null && selSet.Count > 0);
			}
		}

		public string SelectedItemName
		{
			get
			{
				// Tries the layer name, then the dataset name, then ToString, so a layer that is
				// also a dataset reports its layer name.
				if (m_selectedItem == null)
					return "";

				//Has to handle selectedItem being layer, featureclass or table, which are all
				//IDataset types. 
				ILayer pLayer = m_selectedItem as ILayer;
				if (pLayer != null)
				{
					return pLayer.Name;
				}
				IDataset pLayerDataset = m_selectedItem as IDataset;
				if (pLayerDataset != null)
				{
					return pLayerDataset.Name;
				}
				
				ITable pLayerTable = m_selectedItem as ITable;
				if (pLayerTable != null)
				{
					return pLayerTable.ToString();
				}

				return m_selectedItem.ToString();
			}
		}

		public string SelectedRelateName
		{
			get
			{
				// With no relationship class this is the source name. With one, it is the
				// relationship's dataset name, or its forward path label when it is not a dataset.
				if (m_relationshipClass == null)
					return SelectedItemName;

				IDataset ds = m_relationshipClass as IDataset;
				if (ds == null)
					return m_relationshipClass.ForwardPathLabel;

				return ds.Name;
			}
		}

		public string RelatedTableName
		{
			get { return m_relateTableName; }
		}

		public bool IsSelectedTable
		{
			get { return m_selectedIsTable; }
		}

		public ILayer SelectedLayer
		{
			get
			{
				if (m_selectedItem != null)
					return m_selectedItem as ILayer;
				return null;
			}
		}

		public ITable SelectedTable
		{
			get 
			{
				if (m_selectedItem != null)
					return m_selectedItem as ITable;
				return null;
			}
		}

		/// <summary>
		/// The lists are handed out by reference, so callers that change them change this report's
		/// state.
		/// </summary>
		public ArrayList SourceFields
		{
			get { return m_arSourceFields; }
		}

		public ArrayList ReportFields
		{
			get { return m_arReportFields; }
		}

		public List<GroupField> GroupingFields
		{
			get { return m_arGroupingFields; }
			set { m_arGroupingFields = value; }
		}

		public ArrayList SortFields
		{
			get { return m_arSortFields; }
			set { m_arSortFields = value; }
		}

		public ReportField TOCField
		{
			get { return m_wzTOCField; }
			set { m_wzTOCField = value; }
		}

		public DatasetModes DatasetMode
		{
			get { return m_dsMode; }
			set { m_dsMode = value; }
		}

		public string DefinitionExpression
		{
			get { return m_dsDefinitionExpression; }
			set { m_dsDefinitionExpression = value; }
		}

		public esriReportLayout Layout
		{
			get { return m_reportLayout; }
			set { m_reportLayout = value; }
		}

		public MailingLabelStyle MailingLabelStyle
		{
			get { return m_mailingLabelStyle; }
			set { m_mailingLabelStyle = value; }
		}
			
		public esriPaperOrientation PaperOrientation
		{
			get { return m_paperOrientation; }
			set { m_paperOrientation = value; }
		}

		public bool AdjustFieldsToPage
		{
			get { return m_adjustFieldsToPage; }
			set { m_adjustFieldsToPage = value; }
		}

		public string ReportName
		{
			get
			{
				// An empty name is filled from SelectedItemName on the first read and then kept. A
				// later change of source does not rename the report unless the name is first set
				// back to empty.
				if (m_reportName.Length == 0)
					m_reportName = SelectedItemName;
				return m_reportName;
			}
			set { m_reportName = value; }
		}

		public int StartingPageNumber
		{
			get { return m_startingPageNumber; }
			set { m_startingPageNumber = value; }
		}

		public ArrayList NumericReportFields
		{
			get
			{
				// Builds a new list on each read, holding the numeric report fields in report
				// order.
				ArrayList numericFields = new ArrayList();
				for (int i = 0; i < m_arReportFields.Count; i++)
				{
					ReportField @field = m_arReportFields[i] as ReportField;
					if (@field != null && @field.IsNumeric)
					{
						numericFields.Add(@field);
					}
				}
				return numericFields;
			}
		}

		public List<SummaryField> ReportSummaryList
		{
			get { return m_reportSummaryList; }
			set { m_reportSummaryList = value; }
		}

		public List<SummaryField> PageSummaryList
		{
			get { return m_pageSummaryList; }
			set { m_pageSummaryList = value; }
		}

		public ReportStyle Style
		{
			get { return reportStyle; }
			set { reportStyle = value; }
		}

		public bool FromDefinitionFile
		{
			get { return m_fromDefinitionFile; }
			set { m_fromDefinitionFile = value; }
		}

		public bool IsSubReport
		{
			get { return m_isSubReport; }
			set { m_isSubReport = value; }
		}

		public IRelationshipClass RelationshipClass
		{
			get { return m_relationshipClass; }
			set { SetRelationshipClass(value, false); }
		}

		public bool IsAttachmentRelationship
		{
			get 
			{ 
				// Relationship classes that do not expose IRelationshipClass3 are treated as not
				// being attachment relationships.
				IRelationshipClass3 relClass3 = m_relationshipClass as IRelationshipClass3;
				if (relClass3 == null)
					return false;
				return relClass3.IsAttachmentRelationship;
			}
		}

		public IObject RelatedObject
		{
			get { return m_relatedObject; }
			set { m_relatedObject = value; }
		}

		public bool HasRelates
		{
			get
			{
				// Relates stay null until a source has been loaded, and Dispose sets them back to
				// null.
				if (m_relationships == null)
					return false;
				return (m_relationships.Count > 0);
			}
		}

		public List<IRelationshipClass> Relationships
		{
			get { return m_relationships; }
		}

		#endregion Properties

		#region Public Functions

		/// <summary>
		/// The base version has nothing to prepare and always returns true; derived reports can
		/// override it.
		/// </summary>
		public virtual bool Initialize()
		{
			return true;
		}

		/// <summary>
		/// Factory used by SafeCreateFeatureReport, so a derived report can return its own type
		/// from the same call.
		/// </summary>
		public virtual FeatureReport CreateReportObject(FeatureReport parentReport)
		{
			return new FeatureReport(parentReport);
		}

		public virtual FeatureReport CreateReportObject(FeatureReport parentReport, ReportDefinitionFile file)
		{
			return new FeatureReport(parentReport, file);
		}

		public virtual FeatureReport CreateReportObject(FeatureReport parentReport, IRelationshipClass relationshipClass)
		{
			return new FeatureReport(parentReport, relationshipClass);
		}

		/// <summary>
		/// Maps an object found through a relationship to the item to report on; the base version
		/// returns it unchanged.
		/// </summary>
		public virtual object SafeGetSelectedItemInDocument(object searchItem)
		{
			return searchItem;
		}

		/// <summary>
		/// Resolves the table on the other side of m_relationshipClass with the parent report's
		/// help, then passes it through SafeGetSelectedItemInDocument.
		/// </summary>
		public virtual object GetRelationshipTargetObject()
		{
			if (m_relationshipClass == null)
				return null;

			return SafeGetSelectedItemInDocument(
				LayerHelper.GetRelationshipTargetObject(
					m_relationshipClass,
					m_parentReport,
					null));
		}
		#endregion

		#region Public Static Functions
		/// <summary>
		/// When a template report is given, its CreateReportObject makes the new report, so the
		/// result has the template's derived type; with no template a plain FeatureReport is built.
		/// This overload takes the parent first, while the other two take the template first.
		/// </summary>
		public static FeatureReport SafeCreateFeatureReport(FeatureReport parentReport, FeatureReport featureReport)
		{
			if (featureReport == null)
				return new FeatureReport(parentReport);

			return featureReport.CreateReportObject(parentReport);
		}

		public static FeatureReport SafeCreateFeatureReport(FeatureReport featureReport, FeatureReport parentReport, ReportDefinitionFile file)
		{
			if (featureReport == null)
				return new FeatureReport(parentReport, file);

			return featureReport.CreateReportObject(parentReport, file);
		}

		public static FeatureReport SafeCreateFeatureReport(FeatureReport featureReport, FeatureReport parentReport, IRelationshipClass relationshipClass)
		{
			if (featureReport == null)
				return new FeatureReport(parentReport, relationshipClass);

			return featureReport.CreateReportObject(parentReport, relationshipClass);
		}
		#endregion

		#region Public Report Functions
		/// <summary>
		/// Drops the cursor and related rows and rewinds the sorted-row index, so GetNextRow
		/// returns null until GenerateDataCursorOrRows runs again.
		/// </summary>
		public void ResetDataCursorOrRows()
		{
			m_ReportCursor = null;
			m_relatedRowSet = null;
			if (m_sortedRelatedRows != null)
				m_sortedRelatedRows.Clear();
			m_sortedRelatedRows = null;
			m_sortedRelatedRowIndex = 0;
		}

		public void GenerateDataCursorOrRows()
		{
			ResetDataCursorOrRows();

			// Sub-reports read the rows related to RelatedObject, while top-level reports query
			// the source itself.
			if (m_isSubReport)
				GenerateRelatedRowSet();
			else
				GenerateCursor();
		}

		public IRow GetNextRow()
		{
			// Sub-reports read the sorted list when one was built and the related-row set
			// otherwise. Each path returns null once it is exhausted or was never built.
			if (m_isSubReport)
			{
				if (m_sortedRelatedRows != null)
				{
					if (m_sortedRelatedRowIndex >= m_sortedRelatedRows.Count)
						return null;
					return m_sortedRelatedRows[m_sortedRelatedRowIndex++] as IRow;
				}

				if (m_relatedRowSet == null)
					return null;

				return m_relatedRowSet.Next() as IRow;
			}
          
			// Top-level reports read the cursor. A null cursor means no rows, including when
			// building it failed.
			if (m_ReportCursor == null)
				return null;

			return m_ReportCursor.NextRow();
		}

		public void ResetGroupingFields()
		{
			// Clears the grouping list and returns every source field's grouping index and format
			// to -1 and Normal.
			m_arGroupingFields.Clear();
			foreach (ReportField field in m_arSourceFields)
			{
				field.GroupingIndex = -1;
				field.GroupingFormat = esriGroupingFormat.Normal;
			}
		}

		public void ResetSummaryFields()
		{
			m_reportSummaryList.Clear();
			m_pageSummaryList.Clear();

			// The summaries on each grouping entry are cleared too, but the grouping entries
			// themselves stay.
			foreach (GroupField group in m_arGroupingFields)
			{
				group.SummaryFields.Clear();
			}
		}

		public void ResetSortingFields()
		{
			m_arSortFields.Clear();
			foreach (ReportField field in m_arSourceFields)
			{
				field.SortIndex = -1;
				field.SortAscending = true;
			}
		}

		/// <summary>
		/// Fills items with the entries that can still be chosen for sorting. A null list stays
		/// null and nothing happens.
		/// </summary>
		public void GetAvailableSortItems(ref ArrayList items, bool getGroupFields)
		{
			if (items == null)
				return;

			items.Clear();

			if (getGroupFields)
			{
				foreach (GroupField field in m_arGroupingFields)
				{
					items.Add(field);
				}
			}

			for (int i = 0; i < m_arReportFields.Count; i++)
			{
				ReportField field = m_arReportFields[i] as ReportField;
				// Entries that are not ReportField objects also pass this test, and report fields
				// already used for grouping are left out by reference comparison. For example,
				// with report fields NAME, CITY and POP grouped on CITY, the result is NAME and
				// POP if both are valid sort fields, preceded by the CITY grouping entry when
				// getGroupFields is true.
				if (field == null || field.IsValidSortField)
				{
					bool fieldExists = false;
					for (int j = 0; j < m_arGroupingFields.Count && !fieldExists; j++)
					{
						fieldExists = (m_arReportFields[i] == m_arGroupingFields[j].Field);
					}
					if (!fieldExists)
					{
						items.Add(m_arReportFields[i]);                
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the report from a definition file. The source comes from the file's matching
		/// item, the file's field settings are applied to the freshly loaded source fields, and the
		/// file's report, grouping and sort field names are resolved to those source field objects.
		/// When a name cannot be resolved it returns false and leaves the earlier steps in place.
		/// </summary>
		public bool Load(ReportDefinitionFile file)
		{
			if (file == null || file.MatchingItem == null || file.MatchingItem.SourceItem == null)
				return false;

			m_fromDefinitionFile = true;

			// These fields are set directly, not through SelectedItem, so the relationship class
			// below is in place before LoadSourceFields runs.
			m_layer = file.MatchingItem.SourceItem as ILayer;
			m_table = file.MatchingItem.SourceItem as ITable;
			m_selectedItem = file.MatchingItem.SourceItem;
			m_selectedIsTable = (m_layer == null && m_table != null);

			m_isSubReport = file.IsSubReport;
			m_relationshipClass = file.MatchingItem.SourceRelationship;
			// The relationship class name takes precedence, and the file's report name is used
			// only when that lookup gives an empty string.
			m_reportName = ReportHelper.GetRelationshipClassName(m_relationshipClass, m_selectedItem as IObjectClass);
			if (m_reportName == "")
				m_reportName = file.ReportName;

			m_relateTableName = ReportHelper.GetRelationshipSourceTableName(m_relationshipClass, m_selectedItem);
			LayerHelper.LoadRelates(m_selectedItem, ref m_relationships);

			//Load system fields from data source
			LoadSourceFields();

			//Apply alias to system source field list by name
			file.ApplyFieldProperties(m_arSourceFields);

			//Setup field dictionary
			Dictionary<string, ReportField> fieldDictionary = new Dictionary<string, ReportField>();
			foreach (ReportField field in m_arSourceFields)
			{
				// Dictionary.Add throws on a repeated key, so source field names must be unique at
				// this point.
				fieldDictionary.Add(field.Name, field);
			}

			#region Load Field list

			//Load Report Fields from definition file using system field list
			m_arReportFields.Clear();
			string strField;
			foreach (KeyValuePair<string, ReportField> keyPair in file.ReportFields)
			{
				strField = keyPair.Key;

				// With a field mapping, every name in the file must appear as a key or the load
				// fails, and a key mapped to an empty name drops that field. Without a mapping,
				// the file's name is used as it is.
				if (file.FieldMapping != null)
				{
					// pull mapped field
					if (!file.FieldMapping.TryGetValue(keyPair.Key, out strField))
						return false;

					if (strField.Length == 0)
						continue;
				} 

				ReportField curField;
				// A name that matches no source field ends the load with false.
				if (!fieldDictionary.TryGetValue(strField, out curField))
					return false;
				m_arReportFields.Add(curField);
			}

			//Load grouping fields from definition file using system field list
			m_arGroupingFields.Clear();
			foreach (ReportField groupField in file.GroupFields)
			{
				strField = groupField.Name;

				if (file.FieldMapping != null)
				{
					// pull mapped field
					if (!file.FieldMapping.TryGetValue(groupField.Name, out strField))
						return false;

					if (strField.Length == 0)
						continue;
				} 

				ReportField curField;
				if (!fieldDictionary.TryGetValue(strField, out curField))
					return false;
				// Each grouping entry wraps the shared source field object.
				m_arGroupingFields.Add(new GroupField(curField));
			}

			int i = 0;
			//Load sorting fields from definition file using system field list
			m_arSortFields.Clear();
			foreach (ReportField sortField in file.SortFields)
			{
				strField = sortField.Name;

				if (file.FieldMapping != null)
				{
					// pull mapped field
					if (!file.FieldMapping.TryGetValue(sortField.Name, out strField))
						return false;

					if (strField.Length == 0)
						continue;
				} 

				ReportField curField;
				if (!fieldDictionary.TryGetValue(strField, out curField))
					return false;
				// A repeated sort field is added once, and SortIndex numbers only the fields
				// actually added. For example, sort names A, B, A give A index 0 and B index 1.
				if (!m_arSortFields.Contains(curField))
				{
					m_arSortFields.Add(curField);
					curField.SortIndex = i++;
				}
			}

			#endregion

			string strFieldToc = file.TOCFieldName;

			// If the mapping has no entry for the TOC name, TryGetValue sets strFieldToc to null
			// and the report gets no TOC field. A name that matches no source field has the same
			// result.
			if (file.FieldMapping != null && file.TOCFieldName != null)
			{
				// pull mapped field
				file.FieldMapping.TryGetValue(file.TOCFieldName, out strFieldToc);
			} 

			m_wzTOCField = null;
			if (strFieldToc != null)
				fieldDictionary.TryGetValue(strFieldToc, out m_wzTOCField);

			// The remaining settings are taken from the file.
			m_dsMode = file.DatasetMode;
			m_dsDefinitionExpression = file.DefinitionExpression;
			reportStyle = file.ReportStyle;
			m_extent = file.Extent;
			m_startingPageNumber = file.StartingPageNumber;
			return true;
		}

		/// <summary>
		/// Returns the first grouping entry whose field has this safe name, or null.
		/// </summary>
		public GroupField FindGroupField(string safeName)
		{
			foreach (GroupField field in m_arGroupingFields)
			{
				if (field.Field != null && field.Field.SafeName == safeName)
					return field;
			}
			return null;
		}

		public bool RemoveGroupField(string safeName)
		{
			GroupField field = FindGroupField(safeName);
			if (field == null)
				return false;

			// Removes only that first match.
			return m_arGroupingFields.Remove(field);
		}

		/// <summary>
		/// Turns this report into a sub-report over the table reached through relationshipClass. A
		/// null class is stored and nothing else changes.
		/// </summary>
		public void SetRelationshipClass(IRelationshipClass relationshipClass, bool addReportFields)
		{
			m_relationshipClass = relationshipClass;
			if (m_relationshipClass != null)
			{
				// m_relationshipClass is set before this line because the SelectedItem setter and
				// LoadSourceFields read it. The setter also clears the report fields, so the
				// default field below is added to an empty list.
				SelectedItem = GetRelationshipTargetObject();
				IDataset ds = m_relationshipClass as IDataset;
				m_reportName = ds != null ? ds.Name : m_relationshipClass.ForwardPathLabel;
				m_isSubReport = true;

				ReportField defaultRP = null;
				m_relateTableName = ReportHelper.GetRelationshipSourceTableName(m_relationshipClass, m_selectedItem);
				// For attachment relationships, the rows are limited to image attachments when the
				// table has a CONTENT_TYPE field, and ATT_NAME is the default field. For other
				// relationships, all rows are used and LayerHelper supplies the default field.
				if (IsAttachmentRelationship)
				{
					if (ReportHelper.FindReportField(m_arSourceFields, "CONTENT_TYPE") != null)
					{
						m_dsMode = DatasetModes.DefinitionQuery;
						m_dsDefinitionExpression = "CONTENT_TYPE LIKE 'image/%'";
					}

					if (addReportFields && defaultRP == null)
						defaultRP = ReportHelper.FindReportField(m_arSourceFields, "ATT_NAME");
				}
				else
				{
					if (addReportFields && defaultRP == null)
						defaultRP = ReportHelper.FindReportField(m_arSourceFields, LayerHelper.GetDefaultFieldName(SelectedItem));

					m_dsMode = DatasetModes.All;
					m_dsDefinitionExpression = string.Empty;
				}

				// No field is added when addReportFields is false or the named field is not among
				// the source fields.
				if (defaultRP != null)
					m_arReportFields.Add(defaultRP);
			}
		}
		#endregion

		#region Private/Protected Report Functions
		/// <summary>
		/// Looks for the map item that shows table, checking layers, then standalone tables, then
		/// the map's table collection, and stops at the first match. A layer match is written to
		/// m_layer through the helper's out parameter, and a table match replaces m_table;
		/// m_selectedItem is not changed.
		/// </summary>
		protected bool FindActiveTableInMap(ITable table, IMap map)
		{
			if (table == null || map == null)
				return false;

			//Look in layer section
			m_layer = null;
			// Every call of the helper overwrites m_layer through its out parameter.
			for (int i = 0; i < map.LayerCount; i++)
			{
				ILayer layer = map.get_Layer(i);
				if (LayerHelper.IsDisplayTableInLayer(table, layer, out m_layer))
					return true;
			}

			//Look in map standalone table section
			IStandaloneTableCollection standaloneCollection = map as IStandaloneTableCollection;
			if (standaloneCollection != null)
			{
				for (int i = 0; i < standaloneCollection.StandaloneTableCount; i++)
				{
					ITable standaloneTable = standaloneCollection.get_StandaloneTable(i) as ITable;
					if (LayerHelper.IsDisplayTableInTable(table, standaloneTable))
					{
						m_table = standaloneTable;
						return true;
					}
				}
			}

			//Look in map table collection
			ITableCollection tableCollection = map as ITableCollection;
			if (tableCollection != null)
			{
				for (int i = 0; i < tableCollection.TableCount; i++)
				{
					ITable collectionTable = tableCollection.get_Table(i);
					if (LayerHelper.IsDisplayTableInTable(table, collectionTable))
					{
						m_table = collectionTable;
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// XY event sources take their subtypes from the event table behind them, and other tables
		/// are asked directly. The result is null when neither supports subtypes.
		/// </summary>
		private ISubtypes GetSourceSubType(ITable table)
		{
			if (table == null)
				return null;

			IXYEventSource xyEventSource = table as IXYEventSource;
			if (xyEventSource != null)
				return xyEventSource.EventTable as ISubtypes;
			else
				return table as ISubtypes;
		}

		/// <summary>
		/// Clears all field state, including the report fields, then rebuilds m_arSourceFields from
		/// the current source and returns how many fields were kept. With no source or no base
		/// table, the lists stay empty and the result is 0.
		/// </summary>
		private int LoadSourceFields()
		{
			m_wzTOCField = null;
			m_wzOIDField = null;
			m_arSourceFields.Clear();
			m_arReportFields.Clear();
			m_shapeField = null;

			//Bail out if source item isn't set yet.
			if (m_selectedItem == null)
				return 0;

			//This will be our fall back for the base table, if the source item derives from ILayerFields
			ITable baseTable = LayerHelper.GetInternalTable(m_selectedItem);
			if (baseTable == null)
				return 0;

			//These are more generic interfaces for both layers and tables. Using the fields interface directly
			//doesn't usually make sense since most of us either want to deal with the full fields list or with
			//the visible layer fields, but not one or the other arbitrarily
			ILayerFields pLayerFields = m_selectedItem as ILayerFields;
			ITableFields pTableFields = m_selectedItem as ITableFields;

			//Report fields ordering is supported for composite geodatabase tables, and layers that reference
			//composite geodatabase tables
			IOrderedLayerFields pOrderedLayerFields = m_selectedItem as IOrderedLayerFields;
			IFieldInfoSet pOrderedFieldInfos = null;
			if (pOrderedLayerFields != null)
				pOrderedFieldInfos = pOrderedLayerFields.FieldInfos;

			int fieldCount = 0;
			IFields baseFields = baseTable.Fields;
			// The ordered path needs both the ordered field infos and ITableFields, because it
			// looks fields up by name. Otherwise the base table's fields are walked in their own
			// order.
			bool useOrderedFields = (pOrderedFieldInfos != null && pTableFields != null);
			if (useOrderedFields)
			{
				//Use ordered field info to determine the number of loop iterations
				fieldCount = pOrderedFieldInfos.Count;
			}
			else if (baseFields != null)
			{
				//Use source base table to determine the number of loop iterations
				fieldCount = baseFields.FieldCount;
			}

			//General purpose loop counter for iterating through all fields previously determined
			for (int sourceIndex = 0; sourceIndex < fieldCount; sourceIndex++)
			{
				IField pField = null;
				int layerIndex = -1;
				IFieldInfo pFieldInfo = null;
				if (useOrderedFields)
				{
					//Retrieve field via ordered report fields
					string fieldName = pOrderedFieldInfos.get_FieldName(sourceIndex);
					pFieldInfo = pOrderedFieldInfos.get_FieldInfo(sourceIndex);
					// A name in the ordered list that the table fields cannot find leaves pField
					// null and is skipped.
					layerIndex = pTableFields.FindField(fieldName);
					if (layerIndex > -1)
					{
						pField = pTableFields[layerIndex];
					}
				}
				else
				{
					//Retrieve field via source table fields
					pField = baseFields.get_Field(sourceIndex);
					if (pField != null)
					{
						// layerIndex is the field's position in the base table, and the same index
						// is used to read field info from the layer or table fields.
						layerIndex = baseFields.FindField(pField.Name); //get value for index before for loop
						if (pLayerFields != null)
							pFieldInfo = pLayerFields.get_FieldInfo(layerIndex);
						else if (pTableFields != null)
							pFieldInfo = pTableFields.get_FieldInfo(layerIndex);
					}
				}

				if (pField != null)
				{
					//If a shape field hasn't been located yet, check the current one
					if (m_shapeField == null && pField.Type == esriFieldType.esriFieldTypeGeometry)
						m_shapeField = pField;

					//Construct a ReportField from the listed data and see if it's appropriate for inclusion
					//in the report
					ReportField rpField = new ReportField(pField, pFieldInfo, layerIndex);
					// Blob fields are let in only for attachment relationships. ArrayList.Add
					// returns the new index, so OrderIndex equals the field's position in
					// m_arSourceFields.
					if (rpField.IsValidReportField || (IsAttachmentRelationship && (rpField.FieldType == esriFieldType.esriFieldTypeBlob)))
					{
						//Set the source order to be the same for all fields in the source table
						rpField.OrderIndex = m_arSourceFields.Add(rpField);

						//If the data being loaded is relative to a table or layer, check if the field
						//happens to be the object ID field. We'll use this later in a bind value
						//which inturn is used for "read more" hyperlink functionality
						if (baseTable.HasOID && (m_wzOIDField == null) && (baseTable.OIDFieldName == rpField.Name))
							m_wzOIDField = rpField;
					}
				}
			}

			//If the selected item has a subtype, handle that here to pull in subtype values
			SetupSubtypeInfo(baseTable);

			return m_arSourceFields.Count;
		}

		/// <summary>
		/// Marks the subtype field among the source fields and gives it its subtype names. For
		/// joined tables, each field's own base table is looked up. Fields are walked in order
		/// while the last base table is remembered, so at most one subtype field is marked per run
		/// of consecutive fields from the same table.
		/// </summary>
		private void SetupSubtypeInfo(ITable table)
		{
			if (table == null)
				return;

			//Used to check for join fields
			IRelQueryTableInfo queryTableInfo = table as IRelQueryTableInfo;

			ITable sourceTable = null;
			ISubtypes subtypes = null;
			bool isSubtypeFieldFound = false;
			int actualIndex, count;
			for (actualIndex = m_arSourceFields.Count, count = 0; count < actualIndex; count++)
			{
				ReportField field = m_arSourceFields[count] as ReportField;
				if (field != null)
				{
					ITable fieldSource = table;
					// Without join information, every field is checked against the given table.
					if (queryTableInfo != null)
						fieldSource = queryTableInfo.GetBaseTableOfField(field.Name);

					//Iterative caching set
					if (fieldSource != null)
					{
						//Handle joins and don't check again against fields checked and converted
						if (sourceTable == fieldSource)
						{
							subtypes = GetSourceSubType(fieldSource);
							if (!isSubtypeFieldFound && LayerHelper.IsSubtypeField(subtypes, field.Name))
							{
								field.IsSubTypeField = true;
								field.SetupSubtypeDictionary(subtypes.Subtypes);
								isSubtypeFieldFound = true;
							}
						}
						else
						{
							// A new base table resets the found flag so that table's own subtype
							// field can be marked.
							sourceTable = fieldSource;
							isSubtypeFieldFound = false;
							subtypes = GetSourceSubType(fieldSource);
							if (subtypes != null && LayerHelper.IsSubtypeField(subtypes, field.Name))
							{
								field.IsSubTypeField = true;
								field.SetupSubtypeDictionary(subtypes.Subtypes);
								isSubtypeFieldFound = true;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds the comma-separated field list for ITableSort, with grouping fields first and
		/// then sort fields; Compare's fieldSortIndex counts in this order. For grouping on STATE
		/// and sorting on CITY then POP, the result is "STATE,CITY,POP".
		/// </summary>
		private string GetSortFields()
		{
			bool first = true;
			string strFields = "";
			for (int i = 0; i < m_arGroupingFields.Count; i++)
			{
				ReportField field = m_arGroupingFields[i].Field;
				if (first)
				{
					strFields = field.Name;
					first = false;
				}
				else
				{
					strFields += "," + field.Name;
				}
			}

			for (int i = 0; i < m_arSortFields.Count; i++)
			{
				ReportField field = m_arSortFields[i] as ReportField;
				if (field != null)
				{
					if (first)
					{
						strFields = field.Name;
						first = false;
					}
					else
					{
						strFields += "," + field.Name;
					}
				}
			}

			return strFields;
		}

		/// <summary>
		/// Sets each field's direction from SortAscending and makes every sort field
		/// case-insensitive, matching the case-insensitive compares in the callback.
		/// </summary>
		private void ApplySortingOptions(ITableSort tableSort)
		{
			if (tableSort == null)
				return;

			for (int i = 0; i < m_arGroupingFields.Count; i++)
			{
				ReportField field = m_arGroupingFields[i].Field;
				tableSort.set_Ascending(field.Name, field.SortAscending);
				tableSort.set_CaseSensitive(field.Name, false);
			}

			for (int i = 0; i < m_arSortFields.Count; i++)
			{
				ReportField field = m_arSortFields[i] as ReportField;
				if (field != null)
				{
					tableSort.set_Ascending(field.Name, field.SortAscending);
					tableSort.set_CaseSensitive(field.Name, false);
				}
			}
		}

		/// <summary>
		/// Returns the name of the first geometry source field, or an empty string.
		/// </summary>
		private string GetShapeFieldName()
		{
			foreach (ReportField field in m_arSourceFields)
			{
				if (field != null && field.FieldType == esriFieldType.esriFieldTypeGeometry)
					return field.Name;
			}
			return "";
		}

		/// <summary>
		/// Builds the filter for both sorted and unsorted queries. It is a spatial intersects
		/// filter when an extent is set and a shape field was found, and a plain filter otherwise;
		/// either way the report fields are added to its field list.
		/// </summary>
		private IQueryFilter CreateQueryFilter()
		{
			IQueryFilter queryFilter = null;
			//Add extent filter if a extent has been provided
			if (m_extent != null && ShapeFieldName.Length > 0)
			{
				ISpatialFilter spatialFilter = new SpatialFilterClass();
				IGeometry polyExtent = Extent;
				IClone polyClone = polyExtent as IClone;
				if (polyClone != null)
				{
					// The extent is cloned when possible, so the filter works on its own geometry
					// rather than on the stored extent.
					polyExtent = polyClone.Clone() as IGeometry;
				}
				if (polyExtent != null)
				{
					spatialFilter.Geometry = polyExtent;
					spatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
					spatialFilter.GeometryField = ShapeFieldName;

					//Convert output to match data source spatial reference
					IGeoDataset ds = Table as IGeoDataset;
					// Output geometry is requested in the spatial reference of m_table when that
					// is a geo dataset.
					if (ds != null && ds.SpatialReference != null)
						spatialFilter.set_OutputSpatialReference(ShapeFieldName, ds.SpatialReference);

					queryFilter = spatialFilter;
				}
			}

			//No extent specified, use an empty query filter
			if (queryFilter == null)
				queryFilter = new QueryFilterClass();

			//Add selected fields to query list
			for (int i = 0; i < m_arReportFields.Count; i++)
			{
				ReportField field = m_arReportFields[i] as ReportField;
				if (field != null)
				{
					queryFilter.AddField(field.Name);
				}
			}

			return queryFilter;
		}

		/// <summary>
		/// Finds a selection in this priority order: an explicit SelectionSet, the display
		/// selection of a display table, the table selection when the source is a plain table, then
		/// the feature selection. Returns null when none applies.
		/// </summary>
		private ISelectionSet GetSelectionSet(ITable table)
		{
			//Use custom selection set if it's set.
			if (m_selection != null)
				return m_selection;

			//Retrieve selection based on the table
			IDisplayTable displayTable = table as IDisplayTable;
			if (displayTable != null)
				return displayTable.DisplaySelectionSet;

			if (m_selectedIsTable)
			{
				ITableSelection tableSelection = table as ITableSelection;
				if (tableSelection != null)
				{
					return tableSelection.SelectionSet;
				}
			}

			IFeatureSelection featureSelection = table as IFeatureSelection;
			if (featureSelection != null)
				return featureSelection.SelectionSet;

			return null;
		}

		/// <summary>
		/// Sorts the source with ITableSort, using this report as the compare callback, and stores
		/// the sorted rows as the report cursor. Returns false when there is nothing to sort by or
		/// no rows came back.
		/// </summary>
		private bool GenerateSortedCursor(ITable table)
		{
			//Bail out if source base is not a table or we have no fields selected
			m_ReportCursor = null;
			if (table == null || m_arGroupingFields.Count + m_arSortFields.Count < 1)
				return false;

			//Setup the query filter, the dataset mode can use the query filter directly or either select
			IQueryFilter defaultQueryFilter = CreateQueryFilter();

			//Setup sorting using the query filter, data set field list and sort options.
			ITableSort tableSort = new TableSortClass();
			tableSort.Fields = GetSortFields();
			ApplySortingOptions(tableSort);

			//Use different object types for setting up sorting, depending upon the dataset mode
			if (m_dsMode == DatasetModes.Selection)
			{
				//Pull selection set from the source based upon the selection mode
				tableSort.SelectionSet = GetSelectionSet(table);
			}
			else if (m_dsMode == DatasetModes.DefinitionQuery)
			{
				//Used the assigned query filter above as the starter, then apply the query filter definition
				tableSort.Table = table;
				// The report's own expression is set first. For a feature layer definition it is
				// then replaced by the combined expression, while a plain table uses it alone.
				defaultQueryFilter.WhereClause = m_dsDefinitionExpression;

				//Pull layer's definition expression that has been passed through IFeatureLayerDefinitionRenderer
				if (!m_selectedIsTable)
				{
					IFeatureLayerDefinition featureLayerDef = table as IFeatureLayerDefinition;
					if (featureLayerDef != null)
						defaultQueryFilter.WhereClause = GetCombinedDefExpression(featureLayerDef.DefinitionExpression);
				}

				tableSort.QueryFilter = defaultQueryFilter;
			}
			else
			{
				//Used the assigned query filter above as the starter, then apply the layer's definition expression
				tableSort.Table = table;

				if (!m_selectedIsTable)
				{
					IFeatureLayerDefinition featureLayerDef = table as IFeatureLayerDefinition;
					// In the remaining modes only the layer's own definition expression filters
					// the rows, and the report's expression is not used.
					if (featureLayerDef != null)
						defaultQueryFilter.WhereClause = featureLayerDef.DefinitionExpression;
				}

				tableSort.QueryFilter = defaultQueryFilter;
			}

			//Execute sorting and return the cursor with the sorted rows.
			ITrackCancel trackCancel = new TrackCancelClass();
			// Setting Compare makes ITableSort call this report's Compare during the sort.
			tableSort.Compare = this;
			tableSort.Sort(trackCancel);
			m_ReportCursor = tableSort.Rows;
			return (m_ReportCursor != null);
		}

		/// <summary>
		/// Opens the cursor for a top-level report, and any grouping or sort field sends it to the
		/// sorted path. Otherwise the dataset mode picks the query: the selection set searched with
		/// the filter, a definition query, or all rows.
		/// </summary>
		private bool GenerateCursor()
		{
			m_ReportCursor = null;
			ITable source = m_selectedItem as ITable;
			if (source == null)
			{
				return false;
			}
			else if ((m_arGroupingFields.Count + m_arSortFields.Count) > 0)
			{
				return GenerateSortedCursor(source);
			}

			IFeatureLayerDefinition layerDef = null;
			ISelectionSet selSet = null;
			IQueryFilter queryFilter = CreateQueryFilter();

			if (m_dsMode == DatasetModes.Selection)
			{
				selSet = GetSelectionSet(source);
				// An empty or missing selection leaves the cursor null, so the report has no rows
				// and this returns false.
				if ((selSet != null) && selSet.Count > 0)
					selSet.Search(queryFilter, true, out m_ReportCursor);
			}
			else if (m_dsMode == DatasetModes.DefinitionQuery)
			{
				// A plain table uses the report expression alone as the where clause. A layer
				// combines it with the layer's own expression through GetCombinedDefExpression.
				if (m_selectedIsTable)
				{
					queryFilter.WhereClause = m_dsDefinitionExpression;
					m_ReportCursor = source.Search(queryFilter, true);
				}
				else
				{
					//Pull layer's definition expression that has been passed through IFeatureLayerDefinitionRenderer
					layerDef = source as IFeatureLayerDefinition;
					if (layerDef != null)
						queryFilter.WhereClause = GetCombinedDefExpression(layerDef.DefinitionExpression);

					m_ReportCursor = source.Search(queryFilter, true);
				}
			}
			else
			{
				if (m_selectedIsTable)
				{
					// A plain table in this mode is searched with no filter, so neither the extent
					// nor the field list applies.
					m_ReportCursor = source.Search(null, true);
				}
				else
				{
					//Pull layer's definition expression that has been passed through IFeatureLayerDefinitionRenderer
					layerDef = source as IFeatureLayerDefinition;
					// Layers are limited by their own definition expression only.
					if (layerDef != null)
						queryFilter.WhereClause = layerDef.DefinitionExpression;

					m_ReportCursor = source.Search(queryFilter, true);
				}
			}

			return (m_ReportCursor != null);
		}

		/// <summary>
		/// Collects the rows related to m_relatedObject for a sub-report and always returns true.
		/// The filtered path in GenerateRelatedRowSetEx is tried first. When it does not apply, the
		/// relationship's related objects are read, and if grouping or sort fields exist they are
		/// copied into a list and sorted.
		/// </summary>
		private bool GenerateRelatedRowSet()
		{
			if (GenerateRelatedRowSetEx(m_relationshipClass as IRelationshipClass2))
				return true;

			m_relatedRowSet = 
				m_relationshipClass != null ? 
				m_relationshipClass.GetObjectsRelatedToObject(m_relatedObject) :
				null;

			// With no relationship class or no related set, GetNextRow has nothing to read.
			if (m_relatedRowSet == null)
				return true;

			if ((m_arGroupingFields.Count + m_arSortFields.Count) > 0)
			{
				if (m_sortedRelatedRows == null)
					m_sortedRelatedRows = new ArrayList();
				m_sortedRelatedRows.Clear();

				//
				// Sort the records here...
				//
				m_relatedRowSet.Reset();
				IRow row = m_relatedRowSet.Next() as IRow;
				while (row != null)
				{
					m_sortedRelatedRows.Add(row);
					row = m_relatedRowSet.Next() as IRow;
				}
				// The set is released and set to null once it is copied, so GetNextRow reads only
				// the sorted list.
				m_sortedRelatedRows.Sort(new RowArraySorter(this));
				Marshal.ReleaseComObject(m_relatedRowSet);
				m_relatedRowSet = null;
			}

			return true;
		}

		/// <summary>
		/// Handles the definition-query case: it asks the relationship for related rows that match
		/// the report expression and keeps the destination rows paired with m_relatedObject. It
		/// returns false only when this case does not apply; once it applies it returns true even
		/// with no rows, so the unfiltered fallback is skipped.
		/// </summary>
		private bool GenerateRelatedRowSetEx(IRelationshipClass2 relationshipClass2)
		{
			// only implement GetObjectsMatchingObjectSetEx sorted results for the feature filtering case...
			if (relationshipClass2 == null || m_relatedObject == null || m_dsMode != DatasetModes.DefinitionQuery || string.IsNullOrEmpty(m_dsDefinitionExpression))
				return false;

			// The single parent object is wrapped in a set because the call takes a set of
			// objects.
			ISet objectSet = new SetClass();
			objectSet.Add(m_relatedObject);

			IQueryFilter queryFilter = new QueryFilterClass();
			queryFilter.WhereClause = m_dsDefinitionExpression;

			IRelClassEnumRowPairs rowPairEnum = null;
			try
			{
				// A call that throws is treated as having no rows.
				rowPairEnum = relationshipClass2.GetObjectsMatchingObjectSetEx(objectSet, queryFilter, true);
			}
			catch { }
			if (rowPairEnum == null)
				return true;
			rowPairEnum.Reset();

			IRow originRow, destRow;
			rowPairEnum.Next(out originRow, out destRow);
			if (originRow == null || destRow == null)
				return true;

			IRow initialOrigin = originRow;
			if (m_sortedRelatedRows == null)
				m_sortedRelatedRows = new ArrayList();
			m_sortedRelatedRows.Clear();
			// Pairs are collected only while the origin is the same object as the first pair's
			// origin, compared by reference. The first pair from another origin ends the loop.
			while (originRow != null && destRow != null)
			{
				if (initialOrigin != originRow)
					break;

				m_sortedRelatedRows.Add(destRow);
				rowPairEnum.Next(out originRow, out destRow);
			}

			// The list is sorted even when no grouping or sort fields are set.
			m_sortedRelatedRows.Sort(new RowArraySorter(this));
			return true;
		}

		/// <summary>
		/// Joins a layer's definition expression with the report's, and returns the other one when
		/// either is empty. For a layer expression of POP &gt; 100 and a report expression of STATE
		/// = 'CA', the result is ((POP &gt; 100) AND (STATE = 'CA')).
		/// </summary>
		private string GetCombinedDefExpression(string expression)
		{
			if (expression == "")
				return m_dsDefinitionExpression;
			else if (m_dsDefinitionExpression == "")
				return expression;
			else
				return String.Format("(({0}) AND ({1}))", expression, m_dsDefinitionExpression);
		}

		#endregion
	}
}
