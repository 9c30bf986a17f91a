/*
 * Builds and holds an ordered list of field definitions for a Reviewer table. It reads the table's
 * database fields and merges them with user field settings for display name and visibility.
 * Initialize fills the list, skipping geometry fields and attaching a code-to-text map to the
 * LifeCycleStatus field; ModifyFields later reapplies settings and AddField appends single
 * entries. Callers read entries by position or by case-insensitive name and ask whether a field is
 * visible. Initialize must run before lookups, since IsVisible throws on an empty list, and
 * Dispose drops the list, so no member should be used after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class RevTableProperties
    {
        /// <summary>
        /// Entries are value types, so changing one means replacing it in the list. Order follows
        /// Initialize's loop and then any later AddField calls.
        /// </summary>
        private List<RevTableFieldDefinition> m_lstOfrevTableFieldDefs = new List<RevTableFieldDefinition>();

        public RevTableProperties()
        {
        }

        public int TableDefinitionFieldCount
        {
            get { return m_lstOfrevTableFieldDefs.Count; }
        }

        public RevTableFieldDefinition this[int index]
        {
            get
            {
                // Only 0 through Count-1 are valid; the test -1 < index is the same as index >= 0.
                if (-1 < index && index < m_lstOfrevTableFieldDefs.Count) return m_lstOfrevTableFieldDefs[index];
                throw new IndexOutOfRangeException();
            }
        }

        public RevTableFieldDefinition this[string name]
        {
            get
            {
                // Both sides are upper-cased, so name must not be null. List.Find returns the
                // default definition, not null, when nothing matches.
                RevTableFieldDefinition revTableFieldDef = m_lstOfrevTableFieldDefs.Find(x => x.Name.ToUpper() == name.ToUpper());
                // A miss is detected by comparing the requested name with the name of what Find
                // returned, so this comparison, not a null check, turns a miss into an
                // ArgumentOutOfRangeException.
                if (!String.Equals(name, revTableFieldDef.Name, StringComparison.OrdinalIgnoreCase))
                {
                    throw new ArgumentOutOfRangeException(String.Format("RevTableFieldDefinition for field {0} not found",
                                                                        name));
                }
                return revTableFieldDef;
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch, so a second call discards everything, including entries
        /// added with AddField. Each entry records its position i in ipRevTable.Fields, not its
        /// position in the Reviewer catalog.
        /// </summary>
        public void Initialize(ESRI.Production.Engine.IRevTable ipRevTable, RevTableFields fields)
        {
            if (ipRevTable == null)
            {
                throw new ArgumentNullException("IRevTable is null");
            }

            if (fields == null)
            {
                throw new ArgumentNullException("RevTableFields is null");
            }

            // Empty the existing list of all field definitions
            m_lstOfrevTableFieldDefs.Clear();

            IFields fieldsFromDatabase = ipRevTable.Fields;
            
            // With no database fields the list is left empty, so later IsVisible calls throw.
            if (fieldsFromDatabase == null) return;

            Reviewer.Engine.IRevWorkspaceFields wksFields = new Reviewer.Engine.RevWorkspaceFieldsClass();
            // This catalog of review table fields is used only to classify each database field and
            // read its type. Fields absent from it take the else branch below.
            IFields allFields = wksFields.GetFieldsByTable(ESRI.Production.Engine.revTables.revReviewTable);

            int fieldCount = fieldsFromDatabase.FieldCount;
            for (int i = 0; i < fieldCount; i++)
            {
                IField ipField = fieldsFromDatabase.get_Field(i);
                // User settings win over the database. A configured field supplies alias and
                // visibility; otherwise the database alias is used and the field is hidden.
                var field = fields.Fields.Find(f => String.Equals(f.Name, ipField.Name, StringComparison.OrdinalIgnoreCase));

                // Names are stored upper-cased, and all later lookups compare case-insensitively,
                // so the casing does not block matches.
                String name = ipField.Name.ToUpper();
                String alias = (field != null) ? field.Alias : ipField.AliasName;
                Boolean visible = field != null ? field.Visible : false;

                int iFieldIndex = allFields.FindField(name);
                if (-1 != iFieldIndex)
                {
                    Reviewer.Engine.reviewerTableFieldType rfTableFieldType = wksFields.get_FieldType(ESRI.Production.Engine.revTables.revReviewTable,
                                                                                                                            iFieldIndex);

                    // Geometry fields are left out of the list entirely, so an entry's list
                    // position and its stored index i can differ.
                    if (rfTableFieldType != (Engine.reviewerTableFieldType)esriFieldType.esriFieldTypeGeometry)
                    {
                        RevTableFieldDefinition fieldDef = default(RevTableFieldDefinition);
                        if (String.Equals(name, "LifeCycleStatus", StringComparison.OrdinalIgnoreCase))
                        {
                            // Load the LifeCycleStatus description codes and strings into a dictionary
                            ESRI.Production.Engine.IRevSessionManager revSessionManager = new ESRI.Production.Engine.RevSessionManagerClass();
                            // This cast reaches the underlying table, from which the workspace
                            // holding the row data is read.
                            ITable engineTable = ((Reviewer.Engine._IRevTableAccessTable)ipRevTable).getITable();
                            IPropertySet enumProps = null;
                            try
                            {
                                IWorkspace rowWksp = ((IDataset)engineTable).Workspace;
                                // Description codes are read only when the workspace holds
                                // Reviewer tables; otherwise enumProps stays null and the field
                                // gets an empty map.
                                if (revSessionManager.WorkspaceContainsRevTables(rowWksp, true))
                                {
                                    IWorkspace adminWksp = revSessionManager.GetAdminWorkspace(rowWksp);
                                    ESRI.Production.Engine.IRevAdminTableManager revAdmin = new ESRI.Production.Engine.RevAdminTableManagerClass();
                                    enumProps = revAdmin.GetDescriptionCodesAndStrings(adminWksp, ESRI.Production.Engine.reviewerDescriptionType.rfLifeCycleStatus);
                                }
                            }
                            catch (Exception ex)
                            {
                                // The failure is reported but not rethrown, so Initialize goes on
                                // and LifeCycleStatus still gets a definition, just with no code
                                // texts.
                                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", ex);
                            }
                            // Make sure we create a dictionary for the enum values
                            Dictionary<Object, String> lifeCycleStatusEnumDict = new Dictionary<Object, String>();
                            if (enumProps != null)
                            {
                                Object alCodeObjects, alStringObjects;
                                enumProps.GetAllProperties(out alCodeObjects, out alStringObjects);
                                int ctProperties = enumProps.Count;
                                Object[] codeStringArray = (Object[])alCodeObjects;
                                Object[] alStringArray = (Object[])alStringObjects;
                                for (int i2 = 0; i2 < ctProperties; i2++)
                                {
                                    int intCode;
                                    // Codes arrive as objects and are kept only if they parse as
                                    // integers and are defined members of reviewerLifeCycleStatus.
                                    // If a code appears twice, the first string wins. Keys are
                                    // boxed ints.
                                    if (Int32.TryParse(Convert.ToString(codeStringArray[i2]), out intCode))
                                    {
                                        if (Enum.IsDefined(typeof(ESRI.Production.Engine.reviewerLifeCycleStatus), intCode))
                                        {
                                            if (!lifeCycleStatusEnumDict.ContainsKey(intCode))
                                            {
                                                lifeCycleStatusEnumDict.Add(intCode, ((String)alStringArray[i2]));
                                            }
                                        }
                                    }
                                }
                            }
                            // Now recode the dictionary to use the equivalent integer types as the users will see
                            int ithLtCode = (int)ESRI.Production.Engine.reviewerLifeCycleStatus.ReworkInProgress;
                            // The two rework statuses supply the text for related statuses,
                            // overwriting any text those codes loaded: ReworkComplete's text is
                            // also used for VerificationRequested and Verified, and
                            // ReworkInProgress's text for ReworkRequested. For example, if
                            // ReworkComplete maps to text T, then after this block Verified and
                            // VerificationRequested also show T.
                            int ithHtCode = (int)ESRI.Production.Engine.reviewerLifeCycleStatus.ReworkComplete;
                            if (lifeCycleStatusEnumDict.ContainsKey(ithHtCode))
                            {
                                if (lifeCycleStatusEnumDict.ContainsKey((int)ESRI.Production.Engine.reviewerLifeCycleStatus.VerificationRequested))
                                {
                                    lifeCycleStatusEnumDict[(int)ESRI.Production.Engine.reviewerLifeCycleStatus.VerificationRequested] = lifeCycleStatusEnumDict[ithHtCode];
                                }
                                else
                                {
                                    lifeCycleStatusEnumDict.Add((int)ESRI.Production.Engine.reviewerLifeCycleStatus.VerificationRequested, lifeCycleStatusEnumDict[ithHtCode]);
                                }
                                if (lifeCycleStatusEnumDict.ContainsKey((int)ESRI.Production.Engine.reviewerLifeCycleStatus.Verified))
                                {
                                    lifeCycleStatusEnumDict[(int)ESRI.Production.Engine.reviewerLifeCycleStatus.Verified] = lifeCycleStatusEnumDict[ithHtCode];
                                }
                                else
                                {
                                    lifeCycleStatusEnumDict.Add((int)ESRI.Production.Engine.reviewerLifeCycleStatus.Verified, lifeCycleStatusEnumDict[ithHtCode]);
                                }
                            }
                            // This is skipped when ReworkInProgress had no text, leaving
                            // ReworkRequested with whatever was loaded for it, if anything.
                            if (lifeCycleStatusEnumDict.ContainsKey(ithLtCode))
                            {
                                if (lifeCycleStatusEnumDict.ContainsKey((int)ESRI.Production.Engine.reviewerLifeCycleStatus.ReworkRequested))
                                {
                                    lifeCycleStatusEnumDict[(int)ESRI.Production.Engine.reviewerLifeCycleStatus.ReworkRequested] = lifeCycleStatusEnumDict[ithLtCode];
                                }
                                else
                                {
                                    lifeCycleStatusEnumDict.Add((int)ESRI.Production.Engine.reviewerLifeCycleStatus.ReworkRequested, lifeCycleStatusEnumDict[ithLtCode]);
                                }
                            }
                            // Create the field def with the user-enum values
                            fieldDef = new RevTableFieldDefinition(name, alias, visible, ipField.Type, i, lifeCycleStatusEnumDict);
                        }
                        else
                        {
                            fieldDef = new RevTableFieldDefinition(name, alias, visible, ipField.Type, i);
                        }
                        m_lstOfrevTableFieldDefs.Add(fieldDef);
                    }
                }
                else
                {
                    //this is work done to support joined fields to the REvision table.  Joined fields do not appear in
                    //the collection returned by the RevWorkspaceFields Interface, so we just create a field definition for it.
                    RevTableFieldDefinition fieldDef = new RevTableFieldDefinition(name, alias, visible, ipField.Type, i);
                    // These entries skip the geometry check above, so a geometry field outside the
                    // catalog would be kept.
                    m_lstOfrevTableFieldDefs.Add(fieldDef);
                }
            }
        }

        /// <summary>
        /// Needs at least one entry, else it throws TypeInitializationException. The name is
        /// matched case-insensitively; with no match, the answer comes from the default definition
        /// Find returns rather than from an exception.
        /// </summary>
        public Boolean IsVisible(String strFieldname)
        {
            if (0 >= m_lstOfrevTableFieldDefs.Count)
            {
                throw new TypeInitializationException(typeof(RevTableFieldDefinition).ToString(), null);
            }
            RevTableFieldDefinition revTableFieldDef = m_lstOfrevTableFieldDefs.Find(x => x.Name.ToUpper() == strFieldname.ToUpper());
            if (revTableFieldDef.Visible)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reapplies user settings to the existing entries without reloading database fields. A
        /// matched setting updates display name and visibility, and every unmatched entry is
        /// hidden; name, type and index stay unchanged.
        /// </summary>
        public void ModifyFields(RevTableFields fields)
        {
            if (fields == null)
            {
                throw new ArgumentNullException("RevTableFields is null");
            }

            if (m_lstOfrevTableFieldDefs.Count > 0)
            {
                for (int i = 0; i < m_lstOfrevTableFieldDefs.Count; i++)
                {
                    //RevTableFieldDefinition is a struct, so work on a copy
                    //and write it back into the list afterwards
                    RevTableFieldDefinition revTableFieldDefTemp = m_lstOfrevTableFieldDefs[i];

                    RevTableField field = fields.Fields.Find(f => String.Equals(f.Name, revTableFieldDefTemp.Name, StringComparison.OrdinalIgnoreCase)) ;
                    if (field != null)
                    {
                        revTableFieldDefTemp.DisplayName = field.Alias;
                        revTableFieldDefTemp.Visible = field.Visible;
                    }
                    else
                    {
                        revTableFieldDefTemp.Visible = false;
                    }
                    // Without this write-back the changes would stay on the copy and be lost.
                    m_lstOfrevTableFieldDefs[i] = revTableFieldDefTemp;
                }
            }
        }

        public void AddField(IField ipField, Boolean bVisible, Int32 Index)
        {
            // The field name also serves as display name. Nothing stops a second entry with the
            // same name, and name lookups would then return the first one.
            RevTableFieldDefinition fieldDef = new RevTableFieldDefinition(ipField.Name, ipField.Name, bVisible, ipField.Type, Index);
            m_lstOfrevTableFieldDefs.Add(fieldDef);
        }

        /// <summary>
        /// Sets the list to null, so any member called afterwards fails with a
        /// NullReferenceException. A second call does nothing because of the null check.
        /// </summary>
        public void Dispose()
        {
            if (null != m_lstOfrevTableFieldDefs)
            {
                m_lstOfrevTableFieldDefs.Clear();
                m_lstOfrevTableFieldDefs = null;
            }
        }
    }
}
