/*
 * Builds and holds the per-column display settings of a Reviewer table: name, alias, visibility,
 * type and field position, plus a code-to-description map for the LifeCycleStatus column. It also
 * defines several event-argument classes and a helper that wraps column names in a workspace's SQL
 * identifier delimiters. Initialize clears the definition list and rebuilds it from the table's
 * geodatabase fields, merging alias and visibility from a RevTableFields configuration and using
 * the reviewer results table schema to skip image fields and to treat LifeCycleStatus specially.
 * ModifyFields later reapplies a configuration, AddField appends definitions, and the indexers and
 * IsVisible read them; after Dispose the list is null, so those members can no longer be used. The
 * event-argument classes only carry values from a sender to its handlers.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop
{
    /// <summary> Encapsulates the display properties for a RevTable.</summary>
    [ComVisibleAttribute(false)]
    public sealed class RevTableProperties
    {
        public RevTableProperties() { }

        #region Read-Only Properties
        /// <summary> Returns the number of fields in the table definition.</summary>
        public int TableDefinitionFieldCount
        {
            get
            {
                // Counts definitions, not the table's fields: image fields that Initialize skips
                // are not included.
                return m_lstOfrevTableFieldDefs.Count;
            }
        }

        /// <summary> Returns the RevTableFieldDefinition instance associated with the provided index.</summary>
        public RevTableFieldDefinition this[int index]
        {
            get
            {
                // Accepts 0 through Count-1, so with three definitions only 0, 1 and 2 pass;
                // position follows insertion order, not the field index stored in each definition.
                if (-1 < index && index < m_lstOfrevTableFieldDefs.Count)
                {
                    return m_lstOfrevTableFieldDefs[index];
                }
                else
                {
                    // ArgumentOutOfRangeException is not serializeable over com
                    throw new IndexOutOfRangeException();
                }
            }
        }

        /// <summary> Returns the RevTableFieldDefinition instance associated with the provided field name (case insensitive).</summary>
        public RevTableFieldDefinition this[string name]
        {
            get
            {
                // Matching upper-cases both sides, so "status" finds a definition named "STATUS",
                // and a null name throws NullReferenceException here. Find does not throw on a
                // miss, so the comparison below rejects a result whose name differs from the
                // request.
                RevTableFieldDefinition returnRecord = m_lstOfrevTableFieldDefs.Find(x => x.Name.ToUpper() == name.ToUpper());
                if (!String.Equals(name, returnRecord.Name, StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentOutOfRangeException(String.Format("RevTableFieldDefinition for field {0} not found", name));
                return returnRecord;
            }
        }
        #endregion

        #region Public methods
        /// <summary> Initializes the class for the specified RevTable.</summary>
        public void Initialize(ESRI.Production.Engine.IRevTable ipRevTable, RevTableFields fields)
        {
            // Both arguments are checked before the list is cleared, so a call with a null
            // argument leaves the earlier definitions intact.
            if (ipRevTable == null)
                throw new ArgumentNullException("IRevTable is null");

            if (fields == null)
                throw new ArgumentNullException("RevTableFields is null");

            m_lstOfrevTableFieldDefs.Clear();
            IFields ipFields = ipRevTable.Fields;

            // If the table reports no fields, the list stays empty after the clear above, and
            // IsVisible will then throw.
            if (ipFields != null)
            {
                // The reviewer results table schema fetched here decides which fields are
                // reviewer-defined and which reviewer field type each one has.
                IRevWorkspaceFields ipRevWorkspaceFields = new RevWorkspaceFields();

                // Get the fields of the revTable
                IFields ipRevTableFields = ipRevWorkspaceFields.GetFieldsByTable(revTables.revTableResults);

                int tableFieldsCount = ipFields.FieldCount;
                for (int fieldIndex = 0; fieldIndex < tableFieldsCount; fieldIndex++)
                {
                    IField ipField = ipFields.get_Field(fieldIndex);
                    RevTableField rtField = fields.Fields.Find(f => String.Equals(f.Name, ipField.Name, StringComparison.OrdinalIgnoreCase));

                    // get field properties
                    string fieldName = ipField.Name.ToUpper();
                    // A field with no entry in the configuration keeps its geodatabase alias and
                    // starts hidden.
                    string aliasName = rtField != null ? rtField.Alias : ipField.AliasName;
                    bool visible = rtField != null ? rtField.Visible : false;

                    // This position is in the results schema, not in this table; it feeds only the
                    // get_FieldType lookup, while fieldIndex is the value stored in the
                    // definition.
                    int index = ipRevTableFields.FindField(fieldName);

                    // check to see if the field is part of the rev table definition
                    if (-1 == index)
                    {
                        // Fields outside the results schema are kept as plain definitions, so
                        // image skipping and lifecycle handling apply only to reviewer-defined
                        // fields.
                        RevTableFieldDefinition tableFieldDef2 = new RevTableFieldDefinition(
                                                                            fieldName,
                                                                            aliasName,
                                                                            visible,
                                                                            ipField.Type,
                                                                            fieldIndex);

                        m_lstOfrevTableFieldDefs.Add(tableFieldDef2);

                        continue;
                    }

                    // Skipped image fields add no entry, so list positions can drift from stored
                    // field indexes: if the field at position 2 is an image field, the next
                    // definition sits at list position 2 but carries field index 3.
                    reviewerTableFieldType tableFieldType = ipRevWorkspaceFields.get_FieldType(revTables.revTableResults, index);

                    // we don't want to hook up any image fields at this time because they aren't part of .NET
                    // and can't be converted without use of unsafe code.
                    if (reviewerTableFieldType.reviewerTableFieldType_ImageField == tableFieldType)
                        continue;

                    RevTableFieldDefinition fieldDef = default(RevTableFieldDefinition);

                    // we are treating life cycle status fields as special values that have a map of valid
                    // id values and strings that represent the description of those lifecycle status.  only
                    // table sets that contain reviewer tables will have these descriptions, if there are no
                    // reviewer tables, we will force descriptions bound to the life cycle status values.
                    if (String.Equals(fieldName, "LifeCycleStatus", StringComparison.OrdinalIgnoreCase))
                    {
                        IRevSessionManager ipRevSessionManager = new RevSessionManagerClass();
                        ITable ipTable = (ipRevTable as _IRevTableAccessTable).getITable();

                        //
                        // get the current descriptions associated with the current life cycle status values
                        //

                        IPropertySet ipPropertySet = null;

                        // Any failure while reading the workspace or its description codes is
                        // discarded and leaves ipPropertySet null, so the column falls back to an
                        // empty map.
                        try
                        {
                            IWorkspace ipWorkspace = (ipTable as IDataset).Workspace;
                            // Descriptions are requested only when the workspace holds reviewer
                            // tables; otherwise the map stays empty.
                            if (ipRevSessionManager.WorkspaceContainsRevTables(ipWorkspace, true))
                            {
                                IRevAdminTableManager ipRevAdminTableManager = new RevAdminTableManagerClass();
                                ipPropertySet = ipRevAdminTableManager.GetDescriptionCodesAndStrings(
                                                                            ipWorkspace,
                                                                            reviewerDescriptionType.reviewerDescriptionType_LifeCycleStatus);
                            }
                        }
                        catch (Exception)
                        {
                            // swallow the exception
                        }

                        //
                        // parse the dictionary from\and put information into the dictionary
                        //

                        Dictionary<object, string> currentValue = new Dictionary<object, string>();
                        if (null != ipPropertySet)
                        {
                            object pvNames;
                            object pvValues;

                            // GetAllProperties returns names and values as parallel object arrays,
                            // so the name at position i is a lifecycle code and the value at the
                            // same position is its text.
                            ipPropertySet.GetAllProperties(out pvNames, out pvValues);

                            int count = ipPropertySet.Count;
                            Object[] propNames = (Object[])pvNames;
                            Object[] propValues = (Object[])pvValues;

                            for (int index2 = 0; index2 < count; index2++)
                            {
                                int buffer;
                                // Names that do not parse as integers, or that are not defined
                                // reviewerLifeCycleStatus values, are dropped, and the first text
                                // for a repeated code is kept.
                                if (Int32.TryParse(Convert.ToString(propNames[index2]), out buffer))
                                {
                                    if (Enum.IsDefined(typeof(reviewerLifeCycleStatus), buffer)
                                        && !currentValue.ContainsKey(buffer))
                                        currentValue.Add(buffer, propValues[index2].ToString());
                                }
                            }
                        }

                        // import the operator's "Complete" value into the "In Progress" slot
                        int complete = (int)reviewerLifeCycleStatus.reviewerLifeCycleStatus_Complete;
                        if (currentValue.ContainsKey(complete))
                        {
                            if (currentValue.ContainsKey((int)reviewerLifeCycleStatus.reviewerLifeCycleStatus_InProgress))
                                currentValue[(int)reviewerLifeCycleStatus.reviewerLifeCycleStatus_InProgress] = currentValue[complete];
                            else
                                currentValue.Add((int)reviewerLifeCycleStatus.reviewerLifeCycleStatus_InProgress, currentValue[complete]);

                            // Complete's text is also written over AttributeUpdated, so three
                            // statuses end up showing the same description.
                            if (currentValue.ContainsKey((int)reviewerLifeCycleStatus.reviewerLifeCycleStatus_AttributeUpdated))
                                currentValue[(int)reviewerLifeCycleStatus.reviewerLifeCycleStatus_AttributeUpdated] = currentValue[complete];
                            else
                                currentValue.Add((int)reviewerLifeCycleStatus.reviewerLifeCycleStatus_AttributeUpdated, currentValue[complete]);
                        }

                        int verified = (int)reviewerLifeCycleStatus.reviewerLifeCycleStatus_Verified;
                        // Likewise, Verified's text replaces Corrected's. If Complete or Verified
                        // has no entry, the statuses that depend on them keep whatever was read.
                        if (currentValue.ContainsKey(verified))
                        {
                            if (currentValue.ContainsKey((int)reviewerLifeCycleStatus.reviewerLifeCycleStatus_Corrected))
                                currentValue[(int)reviewerLifeCycleStatus.reviewerLifeCycleStatus_Corrected] = currentValue[verified];
                            else
                                currentValue.Add((int)reviewerLifeCycleStatus.reviewerLifeCycleStatus_Corrected, currentValue[verified]);
                        }

                        // Unlike the other definitions, this one carries the code-to-description
                        // map together with the Unknown status value.
                        fieldDef = new RevTableFieldDefinition(
                                        fieldName,
                                        aliasName,
                                        visible,
                                        ipField.Type,
                                        fieldIndex,
                                        currentValue,
                                        (int)reviewerLifeCycleStatus.reviewerLifeCycleStatus_Unknown);
                    }
                    else
                    {
                        fieldDef = new RevTableFieldDefinition(
                                        fieldName,
                                        aliasName,
                                        visible,
                                        ipField.Type,
                                        fieldIndex);
                    }

                    m_lstOfrevTableFieldDefs.Add(fieldDef);
                }
            }
        }

        /// <summary> Tests to see  if the specified field is visible.</summary>
        public bool IsVisible(string strFieldname)
        {
            // Requires Initialize or AddField to have filled the list; on an empty list a
            // TypeInitializationException naming RevTableFieldDefinition is thrown instead of
            // returning false.
            if (0 < m_lstOfrevTableFieldDefs.Count)
            {
                // Matching is case-insensitive through upper-casing, as in the string indexer.
                if (m_lstOfrevTableFieldDefs.Find(x => x.Name.ToUpper() == strFieldname.ToUpper()).Visible)
                {
                    return true;
                }
                else
                    return false;
            }
            else
                throw new TypeInitializationException(typeof(RevTableFieldDefinition).ToString(),null);
        }

        /// <summary> 
        /// Reads the visible field definitions and display names of a given revTable and adjust the RevTableProperties
        /// accordingly.
        /// </summary>
        public void ModifyFields(RevTableFields fields)
        {
            if (fields == null)
                throw new ArgumentNullException("RevTableFields is null");

            // With no definitions the call does nothing and, unlike IsVisible, does not throw.
            if (m_lstOfrevTableFieldDefs.Count > 0)
            {
                for (int index = 0; index < m_lstOfrevTableFieldDefs.Count; index++)
                {
                    RevTableFieldDefinition revTableFieldDefTemp = m_lstOfrevTableFieldDefs[index];

                    RevTableField rtField = fields.Fields.Find(f => String.Equals(f.Name, revTableFieldDefTemp.Name, StringComparison.OrdinalIgnoreCase));

                    // Configured fields take the configured alias and visibility, while a field
                    // missing from the configuration is hidden but keeps its current display name.
                    if (rtField != null)
                    {
                        revTableFieldDefTemp.DisplayName = rtField.Alias;
                        revTableFieldDefTemp.Visible = rtField.Visible;
                    }
                    else
                    {
                        revTableFieldDefTemp.Visible = false;
                    }
                    // Storing the element back keeps the edits in the list even if
                    // RevTableFieldDefinition is a value type, where the local would be only a
                    // copy.
                    m_lstOfrevTableFieldDefs[index] = revTableFieldDefTemp;
                }
            }
        }

        /// <summary> 
        /// Add a new field definition for a multi rev table 
        /// </summary> 
        public void AddField(IField ipField, bool bVisible, int Index)
        {
            // Unlike Initialize, the name keeps its original case and is also passed in the alias
            // position; the caller supplies the field index and is responsible for avoiding
            // duplicates.
            RevTableFieldDefinition fld = new RevTableFieldDefinition(ipField.Name, ipField.Name, bVisible, ipField.Type, Index);
            m_lstOfrevTableFieldDefs.Add(fld);
        }

#endregion

        public void Dispose()
        {
            // The null check makes repeated calls harmless, but after the first call any member
            // that touches the list would throw NullReferenceException.
            if (null != m_lstOfrevTableFieldDefs)
            {
                m_lstOfrevTableFieldDefs.Clear();
                m_lstOfrevTableFieldDefs = null;
            }
        }

        #region Private variables
        /// <summary>
        /// Created at construction, so Count is 0 and ModifyFields is a no-op until Initialize or
        /// AddField adds entries.
        /// </summary>
        private List<RevTableFieldDefinition> m_lstOfrevTableFieldDefs = new List<RevTableFieldDefinition>();

        #endregion
    }

    /// <summary>
    /// Event argument used in ReviewTableDockableWindow to handle the LostFocus event 
    /// </summary>
    public class EditorOptionArgs : System.EventArgs
    {
        /// <summary>
        /// SaveOption and SaveEdits are set only through the constructor here; all four fields stay
        /// public and writable by handlers.
        /// </summary>
        public SaveOption SaveOption;
        public bool ChildWins;   // Option defined by the user in the UI
        public bool ColumnLevel; // Option defined by the user in the UI
        public bool SaveEdits;

        public EditorOptionArgs(SaveOption option, bool childWins, bool columnLevel, bool saveEdits)
        {
            this.SaveOption = option;
            this.ChildWins = childWins;
            this.ColumnLevel = columnLevel;
            this.SaveEdits = saveEdits;
        }
    }

    public class ExecuteCommandEventArgs : System.EventArgs
    {
        public ViewCommand Command;
        /// <summary>
        /// Value is untyped, so a handler has to cast it according to Command.
        /// </summary>
        public object Value;

        public ExecuteCommandEventArgs(ViewCommand _command, object _value)
        {
            Command = _command;
            Value = _value;
        }
    }

    public class UpdateSelectionEventArgs : System.EventArgs
    {
        public RevTableRecord SelectedRecord;
        /// <summary>
        /// ControlKey and ShiftKey record the modifier keys that accompanied the selection of
        /// SelectedRecord.
        /// </summary>
        public bool ControlKey;
        public bool ShiftKey;

        public UpdateSelectionEventArgs(RevTableRecord selectedRecord, bool controlKey, bool shiftKey)
        {
            this.SelectedRecord = selectedRecord;
            this.ControlKey = controlKey;
            this.ShiftKey = shiftKey;
        }
    }		//updateSelectionEventArgs

    public class GroupRecordEventArgs : System.EventArgs
    {
        public RevTableGroupRecord Record;

        public GroupRecordEventArgs(RevTableGroupRecord groupRecord)
        {
            this.Record = groupRecord;
        }
    }

    public class PageRequestEventArgs : System.EventArgs
    {
        public PageDirection PageDirection;
        public bool IsLastPage;
        public bool IsFirstPage;

        public PageRequestEventArgs(PageDirection direction)
        {
            this.PageDirection = direction;
            // Both flags start false; as public fields, a handler can set them after the request
            // is raised.
            this.IsLastPage = false;
            this.IsFirstPage = false;
        }
    }

    public class WorkspaceTypeQualifier
    {
        // Constructors
        public WorkspaceTypeQualifier(IWorkspace ipWorkspace)
        {
            m_ipSqlSyntax = ipWorkspace as ISQLSyntax;
            m_eWkspType = ipWorkspace.Type;
        }

        // Methods
        // Implements Geodatabase Databse delimiters and excape character inside reviewer desktop framework
        // following function wraps the colum name with appropriate database delimiters
        // Always use this function before wriking a SQL clause to avoid SQL exceptions
        public string UpdatedColumnDelimters(string strColumnName, bool blnUpdateEscapeSeq)
        {
            // Null or empty names are returned as given, without delimiters.
            if (!string.IsNullOrEmpty(strColumnName))
            {
                string strUpdatedColumnName = "";
                if (blnUpdateEscapeSeq)
                {
                    strUpdatedColumnName = EscapeString(strColumnName);
                }
                else
                {
                    strUpdatedColumnName = strColumnName;
                }
                // Delimiters are read from the workspace on every call; for example, if both
                // prefix and suffix were a double quote, OBJECTID would be returned as "OBJECTID".
                string strLeftDelimeter = m_ipSqlSyntax.GetSpecialCharacter(esriSQLSpecialCharacters.esriSQL_DelimitedIdentifierPrefix);
                string strRightDelimeter = m_ipSqlSyntax.GetSpecialCharacter(esriSQLSpecialCharacters.esriSQL_DelimitedIdentifierSuffix);
                return strLeftDelimeter + strUpdatedColumnName + strRightDelimeter;
            }

            return strColumnName;
        }

        public string EscapeString(string strColumnName)
        {
            return strColumnName;
        }

        // Fields
        private ESRI.ArcGIS.Geodatabase.esriWorkspaceType m_eWkspType;
        private ISQLSyntax m_ipSqlSyntax;
    }
}
