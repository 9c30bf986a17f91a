/*
 * Holds the display and review settings of one reviewer results table view: definition query, edit
 * mode, word wrap, zoom factor, working scale, grid feature class, current selection, review
 * method and the column list. Some of these raise events when they change. The TableGUIProperties
 * property round-trips the settings through an IPropertySet: the getter writes each value under a
 * fixed key, and the setter reads each key back in its own try block, falling back to a default
 * and assigning through the public properties so change events fire. RevTableFields keeps the
 * ordered RevTableField column entries. It builds them from a fixed catalogue of default columns
 * filtered by workspace field types, reconciles them against a live table's schema, and persists
 * them through IPersistStream.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// ClassInterfaceType.None with a fixed Guid exposes this class to COM only through the
    /// interfaces it implements, under a stable class identity.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B6B2A7CB-12EC-468d-9D58-7A4DF887B137")]
    public class RevTableGUIProperties : Public.Desktop.IRevTableGUIProperties, IDisposable
    {
        #region Private Member Variables

        /// <summary>
        /// Used by the constructors and by the property-set setter when the "ZoomOutFactor" key is
        /// missing or not a double.
        /// </summary>
        private static readonly double dDefaultZoomOutFactor = 2.5;
        /// <summary>
        /// Also the fallback when "WorkingScale" cannot be read; the WorkingScale setter stores
        /// this same 0.0 for any non-positive value.
        /// </summary>
        private static readonly double dDefaultWorkingScale = 0.0;

        /// <summary>
        /// Applied on construction and whenever a persisted "ReviewerMethod" is missing, unreadable
        /// or not a defined member of the enumeration.
        /// </summary>
        private static readonly Public.Engine.reviewerDataReviewMethod DefaultReviewMethod = Public.Engine.reviewerDataReviewMethod.reviewerBySelection;
        /// <summary>
        /// Set directly through GridFeatureClass; only the property-set setter checks that the
        /// class holds polygons before keeping it.
        /// </summary>
        private IFeatureClass m_ipGrid;
        private bool m_bEditMode;
        private bool m_bWordWrap;
        private double m_dZoomOutFactor;
        private string m_sDefinitionQuery;
        private double m_dWorkingScale;
        /// <summary>
        /// COM selection set owned by this object; it is released with Marshal.ReleaseComObject
        /// when replaced by a different set or cleared.
        /// </summary>
        private ESRI.Production.Engine.IRevSelectionSet m_ipCurrentSelection;
        private string m_sPrimaryUserDefField;

        private string m_sTablePropertiesName;
        private string m_sGridField; //index field, set this when setting grid
        /// <summary>
        /// Stays -1 until a caller or a persisted "ID" value assigns it; TableId() returns the same
        /// value.
        /// </summary>
        private int m_iTablePropertiesID;

        private Public.Engine.reviewerDataReviewMethod m_eReviewMethod;

        /// <summary>
        /// Column list for the table view; it becomes null if Fields is assigned null.
        /// </summary>
        private RevTableFields m_fields;

        #endregion

        #region Constructors

        /// <summary>
        /// Uses the new-template name. The other constructors chain here, so every default is in
        /// place before any persisted values overwrite them.
        /// </summary>
        public RevTableGUIProperties() : this(ReviewerDesktopDotNet.TableSettingTemplateNewTemplate) { }

        #region IDispose Pattern

        private bool m_bIsDisposed = false;
        /// <summary>
        /// The field is assigned directly rather than through the properties, so no change events
        /// fire during construction. LoadDefaultFields fills the column list from the workspace
        /// field definitions filtered by the default catalogue.
        /// </summary>
        public RevTableGUIProperties(string sName)
        {
            m_ipGrid = null;
            m_bEditMode = false;
            m_bWordWrap = true;
            m_dZoomOutFactor = dDefaultZoomOutFactor;
            m_dWorkingScale = dDefaultWorkingScale;
            m_sDefinitionQuery = "";
            m_sPrimaryUserDefField = "";
            m_sGridField = "";
            m_sTablePropertiesName = sName;

            m_iTablePropertiesID = -1;

            m_ipCurrentSelection = null;

            m_eReviewMethod = DefaultReviewMethod;

            m_fields = new RevTableFields();
            m_fields.LoadDefaultFields();
        }

        /// <summary>
        /// Same defaults as the named constructor, except that the definition query restricts rows
        /// to one session. For example, sessionid 7 gives "SESSIONID = 7".
        /// </summary>
        public RevTableGUIProperties(string sName, int sessionid) {
            m_ipGrid = null;
            m_bEditMode = false;
            m_bWordWrap = true;
            m_dZoomOutFactor = dDefaultZoomOutFactor;
            m_dWorkingScale = dDefaultWorkingScale;
            m_sDefinitionQuery = "SESSIONID = "+sessionid.ToString();
            m_sPrimaryUserDefField = "";
            m_sGridField = "";
            m_sTablePropertiesName = sName;
            m_iTablePropertiesID = -1;

            m_ipCurrentSelection = null;

            m_eReviewMethod = DefaultReviewMethod;

            m_fields = new RevTableFields();
            m_fields.LoadDefaultFields();
        }

        /// <summary>
        /// The change events fire only from setters that compare old and new values, so assigning
        /// an unchanged value raises nothing.
        /// </summary>
        public event RevTableSimplePropertyChange EditModeChange;

        public event RevTableSimplePropertyChange WordWrapChange;

        public event RevTableSimplePropertyChange DefinitionQueryChange;

        /// <summary>
        /// CurrentSelectionChanging fires before the old selection is released and
        /// CurrentSelectionChanged after the new one is stored; both fire on every assignment, even
        /// when the same set is assigned again.
        /// </summary>
        public event RevTableSimplePropertyChange CurrentSelectionChanging;

        public event RevTableSimplePropertyChange CurrentSelectionChanged;

        public event RevTableSimplePropertyChange FieldsChanged;

        /// <summary>
        /// Copies another instance by taking its serialized property set and applying it, so the
        /// copy goes through the same defaults and fallbacks as loading; a null source leaves the
        /// defaults.
        /// </summary>
        public RevTableGUIProperties(Public.Desktop.IRevTableGUIProperties ipRevTableGUIProps) : this()
        {
            if (ipRevTableGUIProps != null)
                TableGUIProperties = ipRevTableGUIProps.TableGUIProperties;
        }

        /// <summary>
        /// Applies a persisted property set on top of the defaults from the parameterless
        /// constructor; null keeps the defaults.
        /// </summary>
        public RevTableGUIProperties(IPropertySet ipProps) : this()
        {
            if (ipProps != null)
            {
                TableGUIProperties = ipProps;
            }
        }

        #endregion

        #endregion

        #region Overridden object methods

        /// <summary>
        /// The object shows by its table properties name wherever it is converted to text.
        /// </summary>
        public override string ToString()
        {
            return (m_sTablePropertiesName);
        }

        #endregion

        #region Implemented IRevTableGUIProperties
        
        public int TableId()
        {
            return m_iTablePropertiesID;
        }

        public string DefinitionQuery
        {
            get { return m_sDefinitionQuery; }
            set
            {
                // Ordinal comparison, so a change only in letter case still counts as a change and
                // raises DefinitionQueryChange.
                if (!String.Equals(m_sDefinitionQuery, value, StringComparison.Ordinal))
                {
                    m_sDefinitionQuery = value;
                    if (DefinitionQueryChange != null) DefinitionQueryChange();
                }
            }
        }

        public bool EditMode
        {
            get { return m_bEditMode; }
            set
            {
                if (m_bEditMode != value)
                {
                    m_bEditMode = value;
                    if (EditModeChange != null) EditModeChange();
                }
            }
        }

        public double ZoomOutFactor
        {
            get
            {
                return m_dZoomOutFactor;
            }
            set
            {
                // Unlike the neighbouring properties, the zoom factor raises no change event.
                if (m_dZoomOutFactor != value)
                {
                    m_dZoomOutFactor = value;
                }
            }

        }

        public bool WordWrap
        {
            get
            {
                return m_bWordWrap;
            }
            set
            {
                if (m_bWordWrap != value)
                {
                    m_bWordWrap = value;
                    if (WordWrapChange != null) WordWrapChange();
                }
            }
        }

        public double WorkingScale
        {
            get
            {
                return m_dWorkingScale;
            }
            set
            {
                // Any non-positive or NaN input is stored as 0.0. For example, -3 gives 0.0 and
                // 1500 gives 1500.
                if (value > 0)
                    m_dWorkingScale = value;
                else
                    m_dWorkingScale = 0.0;
            }
        }

        public IFeatureClass GridFeatureClass
        {
            get
            {
                return m_ipGrid;
            }
            set
            {
                // No shape-type check here; any feature class, or null, is accepted.
                m_ipGrid = value;
            }
        }

        public ESRI.Production.Engine.IRevSelectionSet CurrentSelection
        {
            get
            {
                return m_ipCurrentSelection;
            }
            set
            {
                if (CurrentSelectionChanging != null)
                    CurrentSelectionChanging();

                // The old set is released only when a different reference replaces it, so
                // reassigning the same object keeps it alive. Assigning null releases the current
                // set, which Dispose relies on.
                if (m_ipCurrentSelection != null && value != m_ipCurrentSelection)
                {
                    Marshal.ReleaseComObject(m_ipCurrentSelection);
                    m_ipCurrentSelection = null;
                }
                m_ipCurrentSelection = value;

                if (CurrentSelectionChanged != null)
                    CurrentSelectionChanged();
            }
        }

        public string TablePropertiesName
        {
            get { return m_sTablePropertiesName; }
            set { m_sTablePropertiesName = value; }
        }

        public int TablePropertiesID
        {
            get { return m_iTablePropertiesID; }
            set { m_iTablePropertiesID = value; }
        }

        public Public.Engine.reviewerDataReviewMethod ReviewMethod
        {
            get { return m_eReviewMethod; }
            set { m_eReviewMethod = value; }
        }

        public string PrimaryUserDefinedField
        {
            get { return m_sPrimaryUserDefField; }
            set { m_sPrimaryUserDefField = value; }
        }

        public string GridFieldName
        {
            get { return m_sGridField; }
            set { m_sGridField = value; }
        }

        //Fields for HRBrowseTable(not persistent in enterprise geodatabase).
        public object Fields
        {
            // Returns the live RevTableFields instance, typed as object to match the interface.
            get { return m_fields; }
            set
            {
                // Only null or a RevTableFields instance is accepted; anything else throws
                // ArgumentException, which the property-set setter catches to fall back to default
                // fields.
                if (value != null && !(value is RevTableFields))
                    throw new ArgumentException(String.Format("IRevTableGUIProperties.Fields property must be of type {0}", typeof(RevTableFields).FullName));

                // Change detection: with an existing list, a null or unequal new value counts as a
                // change; with no existing list, only a non-null value does. For example, null
                // replacing null raises nothing.
                bool fieldsChanged = false;
                if (m_fields != null)
                    fieldsChanged = !m_fields.Equals(value as RevTableFields);
                else if (value != null)
                    fieldsChanged = true;

                m_fields = value as RevTableFields;

                if (FieldsChanged != null && fieldsChanged)
                    FieldsChanged();
            }
        }

        #endregion

        #region Persistence

        public IPropertySet TableGUIProperties
        {
            get
            {
                // A new property set is built on every read, so callers can change it without
                // affecting this object.
                IPropertySet tableGUIProperties = new PropertySetClass();
                tableGUIProperties.SetProperty("WordWrap", m_bWordWrap);
                tableGUIProperties.SetProperty("ZoomOutFactor", m_dZoomOutFactor);
                tableGUIProperties.SetProperty("DefinitionQuery", m_sDefinitionQuery);
                tableGUIProperties.SetProperty("WorkingScale", m_dWorkingScale);
                tableGUIProperties.SetProperty("Name", m_sTablePropertiesName);
                tableGUIProperties.SetProperty("ID", m_iTablePropertiesID);
                // Stored as an int; the setter checks it with Enum.IsDefined before converting it
                // back.
                tableGUIProperties.SetProperty("ReviewerMethod", (int)m_eReviewMethod);
                tableGUIProperties.SetProperty("GridField", m_sGridField);
                tableGUIProperties.SetProperty("PrimaryUserField", m_sPrimaryUserDefField);

                // The grid is saved as a workspace name plus class name so the setter can reopen
                // it. On failure the exception is swallowed and the set is returned without
                // "GridWS" and "GridFC", so the setter then leaves the grid cleared.
                try
                { //Can throw exception E_FAIL when the grid class is loaded from another db
                    if (m_ipGrid != null)
                    {
                        IDataset ipDset = (IDataset)m_ipGrid;
                        IWorkspace ipWorkspace = (IWorkspace)ipDset.Workspace;
                        IDataset ipWSDset = (IDataset)ipWorkspace;
                        // If the workspace's full name is not an IWorkspaceName, only "GridFC" is
                        // written. The setter then cannot open a workspace and leaves the grid
                        // cleared.
                        IWorkspaceName ipWSName = ipWSDset.FullName as IWorkspaceName;

                        if (ipWSName != null)
                            tableGUIProperties.SetProperty("GridWS", ipWSName);

                        tableGUIProperties.SetProperty("GridFC", ipDset.Name);
                    }
                }
                catch (Exception)
                {
                }

                // A copy is stored, so the returned property set shares neither the list nor its
                // field objects with this instance.
                if (m_fields != null)
                    tableGUIProperties.SetProperty("Fields", new RevTableFields(m_fields));
                return tableGUIProperties;
            }
            set
            {
                // The optional exclusion list is read first but applied only at the end, because
                // assigning Fields below replaces the whole column list.
                IStringArray ipExcludedFields = null;
                try {
                  ipExcludedFields = value.GetProperty("ExcludedFieldNames") as IStringArray;  
                }catch{}

                //Note that the first two properties may not be valid in current session. Since tables will persist into map document we
                //need to check whether these properties are valid for the current session. Don't assume that these properties dont exist.
                try{
                // The grid is cleared before the reopen attempt, so a failure at any step leaves
                // no grid from earlier state. The grid field name is read only after the workspace
                // and class open successfully.
                GridFeatureClass = null; 
                GridFieldName = "";  
                IWorkspaceName ipWSName = value.GetProperty("GridWS") as IWorkspaceName;
                string gridFCName = (string)value.GetProperty("GridFC");
                IWorkspace ipWS = ((IName)ipWSName).Open() as IWorkspace;
                IFeatureWorkspace ipWSFC = (IFeatureWorkspace)ipWS;
                IFeatureClass ipTemp = ipWSFC.OpenFeatureClass(gridFCName);
                // A non-polygon class is discarded, but GridFieldName is still read below, so the
                // field name can be set while the grid stays null.
                if (ipTemp.ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolygon)
                {
                    GridFeatureClass = ipTemp;
                }
                GridFieldName = (string)value.GetProperty("GridField");
                }
                catch{}

                // Each property below is read in its own try block with its own fallback, so one
                // missing or mistyped key does not stop the remaining ones from loading.
                bool bTemp = true;

                try
                {
                    bTemp = (bool)value.GetProperty("WordWrap");
                }
                catch { }
                // Assigned through the property, so WordWrapChange fires when the loaded value
                // differs from the current one.
                WordWrap = bTemp;
                double dTemp = dDefaultZoomOutFactor;

                try
                {
                    dTemp = (double)value.GetProperty("ZoomOutFactor");
                }
                catch { }
                ZoomOutFactor = dTemp;
                try
                {
                    // When this key is missing, DefinitionQuery keeps its current value rather
                    // than resetting to a default.
                    DefinitionQuery = (string)value.GetProperty("DefinitionQuery");
                }
                catch { }
                dTemp = dDefaultWorkingScale;

                try
                {
                    dTemp = (double)value.GetProperty("WorkingScale");
                }
                catch { }
                // Goes through the WorkingScale setter, so a stored non-positive scale becomes
                // 0.0.
                WorkingScale = dTemp;

                try
                {
                    // A failed name read is shown to the user in a message box rather than
                    // ignored, and the previous name is kept.
                    TablePropertiesName = (string)value.GetProperty("Name");
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message);
                }

                try
                {
                    // Same handling as the name: a failure is shown in a message box and the
                    // previous ID is kept.
                    TablePropertiesID = (int)value.GetProperty("ID");
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message);
                }

                Public.Engine.reviewerDataReviewMethod enumReviewerMethod = DefaultReviewMethod;

                try
                {
                    // Only defined enum values are accepted; for example, a stored integer that
                    // names no member leaves the default review method.
                    int iEnum = (int)value.GetProperty("ReviewerMethod");
                    if (Enum.IsDefined(typeof(Public.Engine.reviewerDataReviewMethod), iEnum))
                        enumReviewerMethod = (Public.Engine.reviewerDataReviewMethod)iEnum;
                }
                catch { }
                ReviewMethod = enumReviewerMethod;

                string sTemp = "";

                try
                {
                    // A missing key gives an empty primary user field.
                    sTemp = (string)value.GetProperty("PrimaryUserField");
                }
                catch { }

                PrimaryUserDefinedField = sTemp;
                try
                {
                    // A missing key, or a value that is not RevTableFields (rejected by the
                    // setter), falls back to a freshly loaded default column list.
                    Fields = value.GetProperty("Fields");
                }
                catch{
                    RevTableFields defaultFields = new RevTableFields();
                    defaultFields.LoadDefaultFields();
                    Fields = defaultFields;
                }

                // Columns named in the exclusion list become hidden and every other column becomes
                // visible.
                if (Fields != null && ipExcludedFields != null)
                    (Fields as RevTableFields).UpdateFields(ipExcludedFields);
            }
        }

        #endregion

        #region IDispose Pattern

        /// <summary>
        /// Both the Dispose and finalizer paths drop the grid reference and assign CurrentSelection
        /// null. That assignment releases the COM selection through the setter and raises both
        /// selection events.
        /// </summary>
        private void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                if (!m_bIsDisposed)
                {
                }
            }
            m_ipGrid = null;
            CurrentSelection = null;//Release current selection properly
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization stops the finalizer from running Dispose(false) a second
            // time.
            GC.SuppressFinalize(this);
        }

         ~RevTableGUIProperties()
        {
            Dispose(false);
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Compares two string arrays regardless of order, using case-insensitive invariant
        /// comparison. For example, {"A","b"} and {"B","a"} are equal, while arrays with different
        /// counts or one null are not. Two null arrays are equal.
        /// </summary>
        private bool AreArraysEqual(IStringArray ipArrayOne, IStringArray ipArrayTwo)
        {
            if (ipArrayOne == null && ipArrayTwo == null)
            {
                return true;
            }
            else if (ipArrayOne == null || ipArrayTwo == null)
            {
                return false;
            }
            else if (ipArrayOne.Count != ipArrayTwo.Count)
            {
                return false;
            }
            else
            {
                bool mismatch = false;
                for (int iCounterOne = 0; iCounterOne < ipArrayOne.Count; iCounterOne++)
                {
                    bool match = false;
                    for (int iCounterTwo = 0; iCounterTwo < ipArrayTwo.Count; iCounterTwo++)
                    {
                        // Every element of the first array is compared against the whole second
                        // array; a single case-insensitive match is enough for that element.
                        if (StringComparer.InvariantCultureIgnoreCase.Compare(ipArrayOne.get_Element(iCounterOne), ipArrayTwo.get_Element(iCounterTwo)) == 0)
                        {
                            match = true;
                        }
                    }
                    if (!match)
                    {
                        mismatch = true;
                    }
                }

                return !mismatch;
            }
        }
        #endregion
    }

    #region RevTableFields and RevTableField
    /// <summary>
    /// COM-visible with a fixed Guid; GetClassID reports this Guid so stream persistence can
    /// identify the class when it is written into a document.
    /// </summary>
    [ComVisible(true),ClassInterface(ClassInterfaceType.None), Guid("6123C93E-0C68-4E14-B7B7-9C0C0CA83BBC")]
    public class RevTableFields : IPersistStream, IEquatable<RevTableFields>
    {
        /// <summary>
        /// Ordered column entries that Fields exposes; their Index values, not list position, give
        /// display order.
        /// </summary>
        List<RevTableField> m_listFields = new List<RevTableField>();
        /// <summary>
        /// Written as the first integer of every saved stream.
        /// </summary>
        int m_iversion = 1;//for placing Fields in TableGUIProperties
        /// <summary>
        /// Catalogue of known columns with their default alias, visibility and index. Keys match
        /// case-insensitively, so a workspace field named "notes" still finds "NOTES".
        /// </summary>
        Dictionary<string, RevTableField> m_listDefaultFields = new Dictionary<string, RevTableField>(StringComparer.OrdinalIgnoreCase); //case-insensitive keys
        /// <summary>
        /// Column names kept out of the list by the copy constructor, LoadDefaultFields and
        /// UpdateFields, so they never become configurable.
        /// </summary>
        List<string> m_listNonConfigurableFields = new List<string>();

        /// <summary>
        /// Fills the default catalogue and the excluded names but leaves the column list empty;
        /// LoadDefaultFields or Load populate it.
        /// </summary>
        public RevTableFields()
        {
            CreateDefaultFields();
            m_listNonConfigurableFields.Add("REVIEWERCATEGORY");
            m_listNonConfigurableFields.Add("REVIEWERCODE");
        }
        /// <summary>
        /// Deep-copies each entry so the two instances can be edited independently, skipping
        /// non-configurable names. A null source gives an empty list.
        /// </summary>
        public RevTableFields(RevTableFields fields)
            : this()
        {
            if (fields == null)
                return;

            foreach (RevTableField field in fields.Fields)
            {
                if (!m_listNonConfigurableFields.Contains(field.Name, StringComparer.OrdinalIgnoreCase))
                    m_listFields.Add(new RevTableField(field.Name, field.Alias, field.Visible, field.Index, field.IsCustomField));
            }
        }

        //loads all the fields for the table not any fields user might have added earlier for a given session or workspace.
        public void LoadDefaultFields()
        {
            // Clearing first makes the result depend only on the current workspace fields,
            // discarding any columns added earlier.
            m_listFields.Clear();
            Engine.IRevWorkspaceFields ipRevWSFields = new Engine.RevWorkspaceFieldsClass();
            Desktop.SessionUI sessionUI=new SessionUI();
            string strReview = sessionUI.WorkingReviewTable;
            // A working table of "MAINTENANCE_RESULTS" is switched to "REVIEW_RESULTS" before the
            // table enumeration is looked up, so field definitions come from the review results
            // table.
            if (strReview == "MAINTENANCE_RESULTS")
            {
                //This reviewTable value is for PM;
                sessionUI.WorkingReviewTable = "REVIEW_RESULTS";
            }
            Public.Engine.revTables enumTable = sessionUI.FindTableEnumeration(sessionUI.WorkingReviewTable);
            ESRI.ArcGIS.Geodatabase.IFields ipALLFields = ipRevWSFields.GetFieldsByTable(enumTable);
            int iFieldCount = ipALLFields.FieldCount;
            for (int iCounter = 0; iCounter < iFieldCount; iCounter++)
            {
                IField ipField = ipALLFields.get_Field(iCounter);
                // The position is looked up by name so the field-type query uses the same index as
                // the definition list.
                int iFieldIndex = ipALLFields.FindField(ipField.Name);
                Engine.reviewerTableFieldType eFieldType = ipRevWSFields.get_FieldType(enumTable, iFieldIndex);
                // A field is kept only if it is not an internal type, is not a non-configurable
                // name and appears in the default catalogue. Workspace fields missing from the
                // catalogue are skipped, and entries follow the workspace field order.
                if (eFieldType != Engine.reviewerTableFieldType.reviewerTableFieldTypeInternal &&
                   !m_listNonConfigurableFields.Contains(ipField.Name, StringComparer.OrdinalIgnoreCase))// REVIEWERCODE and REVIEWERCATEGORY should not be editable by end users.
                {
                    if (m_listDefaultFields.ContainsKey(ipField.Name))
                    {
                        var field = m_listDefaultFields[ipField.Name];
                        // A fresh copy of the catalogue entry is added so later visibility edits
                        // do not alter the catalogue.
                        m_listFields.Add(new RevTableField(field.Name, field.Alias, field.Visible, field.Index, field.IsCustomField));
                    }
                }
            }
        }

        /// <summary>
        /// Reconciles the column list with the live table schema: table fields not yet listed are
        /// added, and listed fields no longer in the table are removed. A null table, or one
        /// without an underlying ITable, leaves the list unchanged.
        /// </summary>
        public void UpdateFields(ESRI.Production.Engine.IRevTable ipRevTable)
        {
            if (ipRevTable == null)
                return;

            ESRI.ArcGIS.Geodatabase.ITable ipTable = (ipRevTable as Engine._IRevTableAccessTable).getITable();
            if (ipTable == null) return;
            // Field types are always looked up in the QAQC table definition, whatever table was
            // passed in.
            const Public.Engine.revTables eTable = Public.Engine.revTables.revTablesQAQC;

            Engine.IRevWorkspaceFields ipRevWSFields = new Engine.RevWorkspaceFieldsClass();
            ESRI.ArcGIS.Geodatabase.IFields ipDefaultFields = ipRevWSFields.GetFieldsByTable(eTable);
            // Names are captured before any additions, so a field added in this pass is not
            // checked again.
            List<string> currentFieldNames = m_listFields.Select(f => f.Name).ToList();
            List<string> tableFieldNames = new List<string>();

            //Added any missing fields to TableFields
            var tableFields = ipTable.Fields;
            int tableFieldCount = tableFields.FieldCount;
            for (int i = 0; i < tableFieldCount; i++)
            {
                ESRI.ArcGIS.Geodatabase.IField field = tableFields.get_Field(i);

                tableFieldNames.Add(field.Name);
                if (!currentFieldNames.Contains(field.Name, StringComparer.OrdinalIgnoreCase))
                {
                    //Add new fields
                    bool customField = false;

                    // Three outcomes: a field in the QAQC definition that is neither internal nor
                    // non-configurable is added as a standard column; a field absent from the
                    // definition is added as custom; any other field is not added.
                    int fieldIndex = ipDefaultFields.FindField(field.Name);
                    if (fieldIndex > -1)
                    {
                        var fieldType = ipRevWSFields.get_FieldType(eTable, fieldIndex);
                        if (fieldType != Engine.reviewerTableFieldType.reviewerTableFieldTypeInternal &&
                            !m_listNonConfigurableFields.Contains(field.Name, StringComparer.OrdinalIgnoreCase))
                            customField = true;
                    }
                    else
                        customField = true;

                    if (customField)
                    {
                        // Custom means the field was not found in the definition, so fieldIndex -1
                        // gives true.
                        bool isCustom = (fieldIndex > -1 ? false : true);
                        // A new column goes one past the current highest index. For example, with
                        // a maximum of 23 the new field gets 24 and is visible.
                        int index = m_listFields.Max(f => f.Index);
                        m_listFields.Add(new RevTableField(field.Name, field.AliasName, true, ++index, isCustom));
                    }
                }
            }

            //Remove fields that are not currently in the table
            tableFieldCount = m_listFields.Count;
            // After RemoveAt, i is decremented and the count refreshed, so the item that slid into
            // the freed slot is checked on the next pass and not skipped.
            for (int i = 0; i < tableFieldCount; i++)
            {
                if (!tableFieldNames.Contains(m_listFields[i].Name, StringComparer.OrdinalIgnoreCase))
                {
                    m_listFields.RemoveAt(i--);
                    tableFieldCount = m_listFields.Count;
                }
            }
        }

        /// <summary>
        /// Rewrites every column's visibility: names in the array (case-insensitive) become hidden
        /// and all others visible. A null or empty array returns before changing anything, leaving
        /// visibility as it was.
        /// </summary>
        public void UpdateFields(ESRI.ArcGIS.esriSystem.IStringArray ipFieldsToExclude)
        {
            if (ipFieldsToExclude == null || ipFieldsToExclude.Count < 1)
                return;

            int cnt = ipFieldsToExclude.Count;
            foreach (RevTableField field in m_listFields)
            {
                bool exclude = false;
                for (int i = 0; i < cnt; i++)
                {
                    string exField = ipFieldsToExclude.get_Element(i);
                    if (String.Equals(field.Name, exField, StringComparison.OrdinalIgnoreCase))
                    {
                        exclude = true;
                        break; ;
                    }
                }

                if (exclude)
                    field.Visible = false;
                else
                    field.Visible = true;
            }
        }

        /// <summary>
        /// Changes visibility only for the listed names, matched case-insensitively; names with no
        /// column are ignored and other columns keep their state.
        /// </summary>
        public void SetFieldVisibility(ESRI.ArcGIS.esriSystem.IStringArray ipFields, bool Visible)
        {
            if (ipFields == null || ipFields.Count < 1)
                return;

            int iCount = ipFields.Count;
            for (int idx = 0; idx < iCount; idx++)
            {
                string strFieldName = ipFields.get_Element(idx);
                RevTableField field = m_listFields.Find(f => String.Equals(f.Name, strFieldName, StringComparison.OrdinalIgnoreCase));
                if(field != null) field.Visible = Visible;
            }
        }

        /// <summary>
        /// Returns the live list, so callers that add, remove or edit entries change this instance
        /// directly.
        /// </summary>
        public List<RevTableField> Fields
        {
            get
            {
                return m_listFields;
            }
        }

        /// <summary>
        /// Matches fields by name case-insensitively, regardless of order. Alias is compared
        /// ordinally, and index, visibility and custom flag must also agree. Equal counts plus a
        /// match for every field of this list make the two equal.
        /// </summary>
        public bool Equals(RevTableFields other)
        {
            if (other == null)
                return false;

            if (Fields.Count != other.Fields.Count)
                return false;

            foreach (RevTableField thisField in m_listFields)
            {
                RevTableField otherField = other.Fields.Find(f => String.Equals(f.Name, thisField.Name, StringComparison.OrdinalIgnoreCase));

                if (otherField == null)
                    return false;
                if (!String.Equals(thisField.Alias, otherField.Alias) || thisField.Index != otherField.Index || thisField.Visible != otherField.Visible)
                    return false;
                if (thisField.IsCustomField != otherField.IsCustomField)
                    return false;
            }

            return true;
        }

        #region IPersistStreamImplementation
        /// <summary>
        /// Reports the class Guid declared on RevTableFields.
        /// </summary>
        public void GetClassID(out Guid pClassID)
        {
            pClassID = typeof(RevTableFields).GUID;
        }

        /// <summary>
        /// Always throws NotSupportedException rather than giving a size estimate.
        /// </summary>
        public void GetSizeMax(out _ULARGE_INTEGER pcbSize)
        {
            throw new NotSupportedException();
        }

        public void IsDirty()
        {
            //Assume always dirty on editor save
        }

        /// <summary>
        /// A null stream leaves the list untouched. Otherwise the list is cleared and rebuilt from
        /// the version, the field count and four values per field in the order Save writes them.
        /// Any read failure replaces the partly read list with the default columns.
        /// </summary>
        public void Load(IStream stream)
        {
            if (stream == null)
                return;
            m_listFields.Clear();
            Engine.IPersistStreamHelper ipStreamHelper = new Engine.PersistStreamHelperClass();

            try
            {
                // The version is read to move past it in the stream; the layout that follows is
                // the same for every version.
                int version = ipStreamHelper.ReadInt32(stream);
                int cntFields = ipStreamHelper.ReadInt32(stream);
             
                for (int idx = 0; idx < cntFields; idx++)
                {
                    // IsCustomField is not part of the stream, so loaded entries keep its default
                    // of false.
                    RevTableField field = new RevTableField();
                    field.Name = ipStreamHelper.ReadString(stream);
                    field.Alias = ipStreamHelper.ReadString(stream);
                    field.Visible = ipStreamHelper.ReadBoolean(stream);
                    field.Index = ipStreamHelper.ReadInt32(stream);

                    m_listFields.Add(field);
                }
            }
            catch (Exception)
            {
                //if an exception is thrown in reading the structure then likely cause its loading from an old version
                //without the fields so we need to load the default fields again.
                LoadDefaultFields();
            }
        }

        /// <summary>
        /// Writes the version, the field count, then name, alias, visibility and index for each
        /// field, matching the order Load reads them back.
        /// </summary>
        public void Save(IStream stream, int fClearDirty)
        {
            Engine.IPersistStreamHelper ipStreamHelper = new Engine.PersistStreamHelperClass();
            try
            {
                ipStreamHelper.SaveInt32(stream, m_iversion);
                ipStreamHelper.SaveInt32(stream, m_listFields.Count);

                foreach (RevTableField field in m_listFields)
                {
                    ipStreamHelper.SaveString(stream, field.Name);
                    ipStreamHelper.SaveString(stream, field.Alias);
                    ipStreamHelper.SaveBoolean(stream, field.Visible);
                    ipStreamHelper.SaveInt32(stream, field.Index);
                }
            }
            catch (Exception)
            {
                //major failure in the copy and paste field changes code (rev table view), can throw some nasty exceptions
                //bury them here
            }
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Builds the fixed catalogue of 24 known columns with indexes 0 through 23, their default
        /// visibility and aliases from resource strings. Add throws on a duplicate key, so the
        /// Clear call keeps a repeated call from failing.
        /// </summary>
        private void CreateDefaultFields()
        {
            m_listDefaultFields.Clear();
            m_listDefaultFields.Add("SESSIONID", new RevTableField("SESSIONID", ReviewerDesktopDotNet.SESSIONIDLABEL, false, 0, false));
            m_listDefaultFields.Add("RECORDID", new RevTableField("RECORDID", ReviewerDesktopDotNet.RECORDIDLABEL, false, 1, false));
            m_listDefaultFields.Add("LIFECYCLEPHASE", new RevTableField("LIFECYCLEPHASE", ReviewerDesktopDotNet.LIFECYCLEPHASELABEL, true, 2, false));
            m_listDefaultFields.Add("LIFECYCLESTATUS", new RevTableField("LIFECYCLESTATUS", ReviewerDesktopDotNet.LIFECYCLESTATUSLABEL, true, 3, false));
            m_listDefaultFields.Add("ORIGINTABLE", new RevTableField("ORIGINTABLE", ReviewerDesktopDotNet.ORIGINTABLELABEL, true, 4, false));
            m_listDefaultFields.Add("SUBTYPE", new RevTableField("SUBTYPE", ReviewerDesktopDotNet.SUBTYPELABEL, true, 5, false));
            m_listDefaultFields.Add("OBJECTID", new RevTableField("OBJECTID", ReviewerDesktopDotNet.OBJECTIDLABEL, true, 6, false));
            m_listDefaultFields.Add("IDENTIFIER", new RevTableField("IDENTIFIER", ReviewerDesktopDotNet.IDENTIFIERLABEL, false, 7, false));
            m_listDefaultFields.Add("CHECKTITLE", new RevTableField("CHECKTITLE", ReviewerDesktopDotNet.CHECKTITLELABEL, true, 8, false));
            m_listDefaultFields.Add("ORIGINCHECK", new RevTableField("ORIGINCHECK", ReviewerDesktopDotNet.ORIGINCHECKLABEL, false, 9, false));
            m_listDefaultFields.Add("CATEGORY", new RevTableField("CATEGORY", ReviewerDesktopDotNet.CATEGORYLABEL, false, 10, false));
            m_listDefaultFields.Add("PARAMETERS", new RevTableField("PARAMETERS", ReviewerDesktopDotNet.PARAMETERSLABEL, false, 11, false));
            m_listDefaultFields.Add("NOTES", new RevTableField("NOTES", ReviewerDesktopDotNet.NOTESLABEL, true, 12, false));
            m_listDefaultFields.Add("SEVERITY", new RevTableField("SEVERITY", ReviewerDesktopDotNet.SEVERITYLABEL, true, 13, false));
            m_listDefaultFields.Add("REVIEWSTATUS", new RevTableField("REVIEWSTATUS", ReviewerDesktopDotNet.REVIEWSTATUSLABEL, true, 14, false));
            m_listDefaultFields.Add("REVIEWDATE", new RevTableField("REVIEWDATE", ReviewerDesktopDotNet.REVIEWDATELABEL, true, 15, false));
            m_listDefaultFields.Add("REVIEWTECHNICIAN", new RevTableField("REVIEWTECHNICIAN", ReviewerDesktopDotNet.REVIEWTECHNICIANLABEL, true, 16, false));
            m_listDefaultFields.Add("CORRECTIONDATE", new RevTableField("CORRECTIONDATE", ReviewerDesktopDotNet.CORRECTIONDATELABEL, true, 17, false));
            m_listDefaultFields.Add("CORRECTIONSTATUS", new RevTableField("CORRECTIONSTATUS", ReviewerDesktopDotNet.CORRECTIONSTATUSLABEL, true, 18, false));
            m_listDefaultFields.Add("CORRECTIONTECHNICIAN", new RevTableField("CORRECTIONTECHNICIAN", ReviewerDesktopDotNet.CORRECTIONTECHNICIANLABEL, true, 19, false));
            m_listDefaultFields.Add("VERIFICATIONDATE", new RevTableField("VERIFICATIONDATE", ReviewerDesktopDotNet.VERIFICATIONDATELABEL, true, 20, false));
            m_listDefaultFields.Add("VERIFICATIONSTATUS", new RevTableField("VERIFICATIONSTATUS", ReviewerDesktopDotNet.VERIFICATIONSTATUSLABEL, true, 21, false));
            m_listDefaultFields.Add("VERIFICATIONTECHNICIAN", new RevTableField("VERIFICATIONTECHNICIAN", ReviewerDesktopDotNet.VERIFICATIONTECHNICIANLABEL, true, 22, false));
            m_listDefaultFields.Add("QC_GRID", new RevTableField("QC_GRID", ReviewerDesktopDotNet.QCGRIDLABEL, false, 23, false));

            //FIELD_VERIFICATION_GRID,FIELD_VERIFICATION_INDEX : Doesnt support grid fields.
        }

        #endregion
    }

    /// <summary>
    /// Plain data for one column of the table view: field name, display alias, visibility, display
    /// index and whether it is a custom field not in the standard definition.
    /// </summary>
    public class RevTableField
    {
        /// <summary>
        /// Parameterless form for Load, which sets each property after reading it from the stream.
        /// </summary>
        public RevTableField() { }
        public RevTableField(string strName,string strAlias, bool bVisible, int iIndex,bool bCustomField)
        {
            Name = strName;
            Alias = strAlias;
            Visible = bVisible;
            Index = iIndex;
            IsCustomField = bCustomField;
        }
        public string Name { get; set; }
        public string Alias { get; set; }
        public bool Visible { get; set; }
        public int Index { get; set; }
        public bool IsCustomField { get; set; }
    }
    #endregion
}
