/*
 * Keeps an ordered list of column settings (name, alias, visibility, index, custom flag) for the
 * reviewer session table, and persists that list through a COM stream. The list can be filled in
 * three ways: from a built-in catalog of default settings filtered by the workspace's session
 * table schema, by copying another instance, or by reading a stream. UpdateFields then brings the
 * list in line with an actual table's columns, and the visibility methods change flags in place.
 * Save and Load must agree on the value order: version, count, then name, alias, visible and index
 * for each field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Desktop
{
    [Guid("6123C93E-0C68-4E14-B7B7-9C0C0CA83BBC")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevTableFields : IPersistStream, IEquatable<RevTableFields>
    {
        /// <summary>
        /// The working list that every public method reads or changes, exposed directly by Fields,
        /// so callers can change it without going through this class.
        /// </summary>
        private List<RevTableField> m_listFields = new List<RevTableField>();
        /// <summary>
        /// Written as the first value of every saved stream; Load reads a version back but does not
        /// branch on it.
        /// </summary>
        private Int32 m_iversion = 1;
        /// <summary>
        /// Built-in settings keyed by column name, ignoring case, so workspace names match whatever
        /// their casing; entries are only copied out, never handed over.
        /// </summary>
        private Dictionary<string, RevTableField> m_listDefaultFields = new Dictionary<string, RevTableField>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Column names that are kept out of the working list by the copy constructor,
        /// LoadDefaultFields and UpdateFields.
        /// </summary>
        private List<string> m_listNonConfigurableFields = new List<string>();

        public RevTableFields()
        {
            CreateDefaultFields();

            m_listNonConfigurableFields.Add("REVIEWERCATEGORY");
            m_listNonConfigurableFields.Add("REVIEWERCODE");
        }
        /// <summary>
        /// Chaining to this() builds the default catalog and the excluded-name list before copying;
        /// a null source leaves an empty field list.
        /// </summary>
        public RevTableFields(RevTableFields fields) : this()
        {
            if (fields == null)
            {
                return;
            }
            foreach (RevTableField field in fields.Fields)
            {
                if (!m_listNonConfigurableFields.Contains(field.Name, StringComparer.OrdinalIgnoreCase))
                {
                    // Each field is copied into a new object, so later visibility changes on
                    // either instance do not affect the other.
                    m_listFields.Add(new RevTableField(field.Name, field.Alias, field.Visible, field.Index, field.IsCustomField));
                }
            }
        }

        public List<RevTableField> Fields
        {
            get { return m_listFields; }
        }

        public void LoadDefaultFields()
        {
            // Clearing first makes the result depend only on the workspace schema and the catalog,
            // with nothing kept from earlier calls.
            m_listFields.Clear();

            IRevWorkspaceFields ipRevWorkspaceFields = new RevWorkspaceFieldsClass();
            IFields ipFields = ipRevWorkspaceFields.GetFieldsByTable(revTables.revTableSession);
            Int32 iFieldCount = ipFields.FieldCount;
            for (Int32 i = 0; i < iFieldCount; i++)
            {
                IField ipField = ipFields.get_Field(i);
                // The index is looked up again by name, rather than using i, because get_FieldType
                // takes the position that FindField reports.
                Int32 iFieldIndex = ipFields.FindField(ipField.Name);
                reviewerTableFieldType reviewerTableFieldType = ipRevWorkspaceFields.get_FieldType(revTables.revTableSession, iFieldIndex);
                if (reviewerTableFieldType == reviewerTableFieldType.reviewerFixedTableField)
                {
                    continue;
                }
                if (m_listNonConfigurableFields.Contains(ipField.Name, StringComparer.OrdinalIgnoreCase))
                {
                    continue;
                }
                // Workspace fields with no catalog entry are skipped, so the list holds only known
                // defaults, in the workspace's column order.
                if (!m_listDefaultFields.ContainsKey(ipField.Name))
                {
                    continue;
                }
                RevTableField tableField = m_listDefaultFields[ipField.Name];
                m_listFields.Add(new RevTableField(tableField.Name, tableField.Alias, tableField.Visible, tableField.Index, tableField.IsCustomField));
            }
        }

        /// <summary>
        /// Adds columns the table has but the list lacks, then drops list entries the table no
        /// longer has; existing entries keep their alias, visibility and index.
        /// </summary>
        public void UpdateFields(IRevTable ipRevTable)
        {
            if (ipRevTable == null)
            {
                return;
            }

            ESRI.ArcGIS.Geodatabase.ITable ipTable = ((_IRevTableAccessTable)ipRevTable).getITable();
            if (ipTable == null)
            {
                return;
            }

            IRevWorkspaceFields ipRevWorkspaceFields = new RevWorkspaceFieldsClass();
            IFields ipFields = ipRevWorkspaceFields.GetFieldsByTable(revTables.revTableSession);
            // Snapshot taken before any additions, so columns added in this loop are not compared
            // against each other.
            List<string> listCurrentFields = m_listFields.Select(f => f.Name).ToList<string>();
            List<string> listNewFields = new List<string>();

            IFields ipCurrentFields = ipTable.Fields;
            Int32 iFieldCount = ipCurrentFields.FieldCount;
            for (Int32 i = 0; i < iFieldCount; i++)
            {
                IField pField = ipCurrentFields.get_Field(i);
                // Every table column is recorded here, including the fixed and excluded ones
                // skipped below, so the removal pass will not drop them if they are already
                // listed.
                listNewFields.Add(pField.Name);
                if (listCurrentFields.Contains(pField.Name, StringComparer.OrdinalIgnoreCase))
                {
                    continue;
                }
                // Columns unknown to the workspace schema get -1 here, skip the fixed and excluded
                // checks, and are added as custom fields.
                Int32 fieldIndex = ipFields.FindField(pField.Name);
                if ((fieldIndex > -1))
                {
                    reviewerTableFieldType reviewerTableFieldType = ipRevWorkspaceFields.get_FieldType(revTables.revTableSession, fieldIndex);
                    if (reviewerTableFieldType == reviewerTableFieldType.reviewerFixedTableField)
                    {
                        continue;
                    }
                    if (m_listNonConfigurableFields.Contains(pField.Name, StringComparer.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                }
                Boolean bCustomField = (fieldIndex > -1) ? false : true;
                // Appends after the highest existing index: with indices 0 to 23 the new field
                // gets 24; with an empty list DefaultIfEmpty gives -1, so it gets 0.
                Int32 iIndex = m_listFields.Select(f => f.Index).DefaultIfEmpty(-1).Max();
                m_listFields.Add(new RevTableField(pField.Name, pField.AliasName, true, iIndex + 1, bCustomField));
            }

            iFieldCount = m_listFields.Count;
            for (Int32 i = 0; i < iFieldCount; i++)
            {
                // Comparison ignores case, matching how columns were added above.
                if (!listNewFields.Contains(m_listFields[i].Name, StringComparer.OrdinalIgnoreCase))
                {
                    m_listFields.RemoveAt(i);
                    // Stepping back after RemoveAt makes the element that shifted into slot i get
                    // checked; the count is re-read so the loop stops at the new end.
                    i--;
                    iFieldCount = m_listFields.Count;
                }
            }
        }
        /// <summary>
        /// Treats the array as the complete set of hidden fields: listed names become hidden and
        /// every other field becomes visible. A null or empty array returns without touching any
        /// flag.
        /// </summary>
        public void UpdateFields(IStringArray ipFieldsToExclude)
        {
            if (ipFieldsToExclude == null || ipFieldsToExclude.Count < 1)
            {
                return;
            }

            Int32 FieldsToIgnoreCount = ipFieldsToExclude.Count;
            foreach (RevTableField field in m_listFields)
            {
                Boolean bExcludeField = false;
                for (Int32 i = 0; i < FieldsToIgnoreCount; i++)
                {
                    String strField2Ignore = ipFieldsToExclude.get_Element(i);
                    if (string.Equals(field.Name, strField2Ignore, StringComparison.OrdinalIgnoreCase))
                    {
                        bExcludeField = true;
                        break;
                    }
                }

                if (bExcludeField)
                {
                    field.Visible = false;
                }
                else
                {
                    field.Visible = true;
                }
            }
        }
        /// <summary>
        /// Unlike the exclusion overload, only named fields change; names not in the list are
        /// ignored, and only the first match (ignoring case) is updated.
        /// </summary>
        public void SetFieldVisibility(IStringArray ipFields, bool Visible)
        {
            if (ipFields == null || ipFields.Count < 1)
            {
                return;
            }

            Int32 iElementsCount = ipFields.Count;

            for (Int32 i = 0; i < iElementsCount; i++)
            {
                String strFieldName = ipFields.get_Element(i);
                RevTableField field = m_listFields.Find(f => string.Equals(f.Name, strFieldName, StringComparison.OrdinalIgnoreCase));
                if (field != null)
                {
                    field.Visible = Visible;
                }
            }
        }
        #region IEquatable<RevTableFields> Members

        /// <summary>
        /// Compares two lists regardless of order: counts must match and every field here must find
        /// a same-named field in other, ignoring case. Alias is compared with case, and index,
        /// visibility and custom flag must match exactly.
        /// </summary>
        public bool Equals(RevTableFields other)
        {
            if (other == null)
            {
                return false;
            }

            if (this.Fields.Count != other.Fields.Count)
            {
                return false;
            }

            foreach (RevTableField thisField in m_listFields)
            {
                String strFieldName = thisField.Name;
                RevTableField otherField = other.Fields.Find(f => string.Equals(f.Name, strFieldName, StringComparison.OrdinalIgnoreCase));

                if (otherField == null)
                {
                    return false;
                }
                if (!string.Equals(thisField.Alias, otherField.Alias) || thisField.Index != otherField.Index ||
                    thisField.Visible != otherField.Visible || thisField.IsCustomField != otherField.IsCustomField)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region IPersistStream Members

        public void GetClassID(out Guid pClassID)
        {
            // Returns the Guid given in the class attribute, which COM uses to recreate this type
            // when it loads persisted data.
            pClassID = typeof(RevTableFields).GUID;
        }

        public void GetSizeMax(out _ULARGE_INTEGER pcbSize)
        {
            pcbSize = new _ULARGE_INTEGER();
        }

        public void IsDirty()
        {
        }

        /// <summary>
        /// A null stream returns early and leaves the current list unchanged. Otherwise the list is
        /// cleared and rebuilt in the order Save writes values.
        /// </summary>
        public void Load(IStream stream)
        {
            if (stream == null)
            {
                return;
            }

            m_listFields.Clear();
            IPersistStreamHelper ipHelper = new PersistStreamHelperClass();
            try
            {
                Int32 version = ipHelper.ReadInt32(stream);
                Int32 fieldCount = ipHelper.ReadInt32(stream);

                for (Int32 i = 0; i < fieldCount; i++)
                {
                    // IsCustomField is not in the stream, so every loaded field keeps the default
                    // false from the parameterless constructor.
                    RevTableField field = new RevTableField();
                    field.Name = ipHelper.ReadString(stream);
                    field.Alias = ipHelper.ReadString(stream);
                    field.Visible = ipHelper.ReadBoolean(stream);
                    field.Index = ipHelper.ReadInt32(stream);
                    m_listFields.Add(field);
                }
            }
            catch (System.Exception e)
            {
                // Any read failure is reported and then the list is rebuilt from the workspace
                // defaults; LoadDefaultFields clears it, so partly read fields are discarded.
                ExceptionHandler.HandleException("Data Reviewer", e);
                LoadDefaultFields();
            }
        }

        /// <summary>
        /// Writes the version, the count, then four values for each field; fClearDirty is not used.
        /// </summary>
        public void Save(IStream stream, int fClearDirty)
        {            
            IPersistStreamHelper ipHelper = new PersistStreamHelperClass();
            try
            {
                ipHelper.SaveInt32(stream, m_iversion);
                ipHelper.SaveInt32(stream, m_listFields.Count);

                foreach (RevTableField field in m_listFields)
                {
                    ipHelper.SaveString(stream, field.Name);
                    ipHelper.SaveString(stream, field.Alias);
                    ipHelper.SaveBoolean(stream, field.Visible);
                    ipHelper.SaveInt32(stream, field.Index);
                }
            }
            catch (System.Exception e)
            {
                // Errors are reported and not rethrown, so the caller gets no failure signal and
                // the stream may hold a partial record.
                ExceptionHandler.HandleException("Data Reviewer", e);
            }
        }

        #endregion

        /// <summary>
        /// Clearing first allows repeated calls, since Dictionary.Add throws on a duplicate key.
        /// Indices run from 0 to 23 in the order the entries are added, and each alias comes from a
        /// label constant.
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
        }
    }

    /// <summary>
    /// Plain settings holder for one column; the parameterless constructor is what Load uses before
    /// assigning each property read from the stream.
    /// </summary>
    public class RevTableField
    {
        public RevTableField()
        {
        }
        public RevTableField(String strName, String strAlias, Boolean bVisible, Int32 iIndex, Boolean bCustomField)
        {
            Name = strName;
            Alias = strAlias;
            Visible = bVisible;
            Index = iIndex;
            IsCustomField = bCustomField;
        }
        public String Name { get; set; }
        public String Alias { get; set; }
        public Boolean Visible { get; set; }
        public Int32 Index { get; set; }
        public Boolean IsCustomField { get; set; }
    }
}
