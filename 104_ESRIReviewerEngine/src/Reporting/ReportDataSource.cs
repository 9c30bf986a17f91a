namespace ESRI.Reviewer.Engine.Reporting
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Xml.Linq;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// Used to define the fields and tables that are to be used in a Report.
    /// </summary>
    public class ReportDataSource
    {
        /// <summary>
        /// The Map from which the data will be extracted.
        /// </summary>
        public IMap Map;      

        /// <summary>
        /// The Workspace containing the tables over which the query will be run.
        /// </summary>
        private IWorkspace m_ipWorkspace;

        /// <summary>
        /// A list of table names and the fields associated with each table.
        /// </summary>
        private Dictionary<string, List<string>> m_dictTableToFields;

        /// <summary>
        /// A dictionary mapping fully qualified table names to the table itself. For example DATABASE.USER.TABLENAME to TABLENAME or perhaps USER.TABLENAME to TABLENAME.
        /// </summary>
        private Dictionary<string, ITable> m_dictTables;

        /// <summary>
        /// A list of relationships over which joins will take place.
        /// </summary>
        private List<TableRelation> m_lstRelationships;

        /// <summary>
        /// The filter or SQL WHERE clause that is to be associated with the query over the defined data source.
        /// </summary>
        private string m_strFilter = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDataSource"/> class.
        /// </summary>
        /// <param name="ipWorkspace">The Workspace that holds the tables that are used as part of the data source. Can be null.</param>
        /// <param name="dictTableToFields">Tables and table fields to make available as part of the data source.</param>
        /// <param name="lstRelationships">A list of relationship definitions over which joins will take place.  Can be null.</param>
        internal ReportDataSource(
            IWorkspace ipWorkspace,
            Dictionary<string, List<string>> dictTableToFields,
            List<TableRelation> lstRelationships)
        {
            // The workspace is required, because every table below is opened from it.
            if (ipWorkspace == null)
            {
                throw new NullReferenceException(
                    string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipWorkspace"));
            }

            if (dictTableToFields == null)
            {
                throw new NullReferenceException(
                    string.Format(ReviewerEngineDotNet.ReportingNullParameter, "dictTableToFields"));
            }

            m_dictTables = new Dictionary<string, ITable>();

            // A null relationship list is treated as "no joins", so later loops can run over it
            // without null checks.
            if (lstRelationships == null)
            {
                m_lstRelationships = new List<TableRelation>();
            }
            else
            {
                m_lstRelationships = lstRelationships;
            }

            m_ipWorkspace = ipWorkspace;
            // Field names are kept in upper case, as the lookups below compare them.
            m_dictTableToFields = dictTableToFields.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.Select(strField => strField.ToUpperInvariant()).ToList(), StringComparer.OrdinalIgnoreCase);

            foreach (KeyValuePair<string, List<string>> kvp in m_dictTableToFields)
            {
                ITable ipTable = null;
                // Table names are stored in upper case, so lookups through ContainsTable and
                // GetITable do not depend on case.
                string strTableName = kvp.Key.ToUpperInvariant();
                try
                {
                    // A failure to open the table is rethrown with the table name and the
                    // workspace path, so the message shows which definition failed.
                    ipTable = new GeodatabaseUtilitiesClass().Workspace_OpenTable(m_ipWorkspace, strTableName);
                }
                catch (Exception ex)
                {
                    throw new Exception(
                        string.Format(ReviewerEngineDotNet.ReportingInvalidTable, strTableName, WorkspacePath) +
                        " : " + ex.Message);
                }

                if (ipTable == null)
                {
                    throw new
                        Exception(string.Format(
                            ReviewerEngineDotNet.ReportingInvalidTable,
                            strTableName,
                            WorkspacePath));
                }

                // The same table name given twice fails here with a duplicate-key exception.
                m_dictTables.Add(strTableName.ToUpperInvariant(), ipTable);
                // Every listed field has to exist in the opened table; FindField returns a
                // negative index when it does not.
                foreach (string strField in kvp.Value)
                {
                    int iIndex = ipTable.FindField(strField);
                    if (0 > iIndex)
                    {
                        throw new Exception(
                            string.Format(ReviewerEngineDotNet.ReportingFieldNotFound, strField, strTableName));
                    }
                }
            }

            string strMessage;
            // Relationships are checked only after all tables are loaded, because the check looks
            // up both sides in the table dictionaries.
            foreach (TableRelation tableRelations in m_lstRelationships)
            {
                if (!IsValidRelationship(tableRelations, out strMessage))
                {
                    throw new Exception(strMessage);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDataSource"/> class.
        /// </summary>
        /// <param name="datasourceElement">The element with data source definitions.</param>
        /// <param name="ipWorkspace">Contains all the tables being used.</param>
        internal ReportDataSource(XElement datasourceElement, IWorkspace ipWorkspace)
        {
            if (datasourceElement == null)
            {
                throw new NullReferenceException(
                        string.Format(ReviewerEngineDotNet.ReportingNullParameter, "datasourceElement"));
            }

            if (datasourceElement == null)
            {
                throw new NullReferenceException(
                        string.Format(ReviewerEngineDotNet.ReportingNullParameter, "ipWorkspace"));
            }

            m_dictTables = new Dictionary<string, ITable>();
            m_dictTableToFields = new Dictionary<string, List<string>>();
            m_lstRelationships = new List<TableRelation>();

            m_ipWorkspace = ipWorkspace;

            // The element name is compared in upper case, so "DataSource" and "datasource" are
            // both accepted.
            if ("DATASOURCE" != datasourceElement.Name.LocalName.ToUpperInvariant())
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidDataSourceName, datasourceElement.Name.LocalName));
            }

            // Retrieve the tables and then retrieve the field names that are associated with the given table.
            IEnumerable<XElement> elements = datasourceElement.Descendants("Table").Select(el => el);
            foreach (XElement element in elements)
            {
                string strTableName = GetTableName(element);
                // A Table element with no Name descendant gives an empty name, which is rejected
                // here.
                if (0 >= strTableName.Length)
                {
                    throw new Exception(ReviewerEngineDotNet.ReportingEmptyTableName);
                }

                ITable ipTable = null;
                try
                {
                    ipTable = new GeodatabaseUtilitiesClass().Workspace_OpenTable(m_ipWorkspace, strTableName);
                }
                catch (Exception ex)
                {
                    throw new Exception(
                        string.Format(ReviewerEngineDotNet.ReportingInvalidTable, strTableName, WorkspacePath) + " : " + ex.Message);
                }

                if (ipTable == null)
                {
                    throw new Exception(string.Format(ReviewerEngineDotNet.ReportingInvalidTable, strTableName, WorkspacePath));
                }

                // m_dictTables and m_dictTableToFields share the same upper-cased key, and the
                // relation and field checks depend on that.
                m_dictTables.Add(strTableName.ToUpperInvariant(), ipTable);

                List<string> lstFields = GetFields(element);

                foreach (string field in lstFields)
                {
                    int fieldIndex = ipTable.FindField(field);
                    if (0 > fieldIndex)
                    {
                        throw new Exception(ReviewerEngineDotNet.ReportingFieldNotFound.Replace("%0", field).Replace("%1", strTableName));
                    }
                }

                // The field list is added only after every field has been checked, so a bad field
                // never leaves a partly registered table.
                m_dictTableToFields.Add(strTableName, lstFields);
            }

            // Get any defined relationships between the tables.
            IEnumerable<XElement> relationshipElements = datasourceElement.Descendants("Relation").Select(el => el);
            string strMessage = "";
            foreach (XElement relationshipElement in relationshipElements)
            {
                // Relations are checked while they are read, so a Relation has to name tables and
                // fields that are declared in Table elements.
                TableRelation tableRelation = new TableRelation(relationshipElement);
                if (IsValidRelationship(tableRelation, out strMessage))
                {
                    m_lstRelationships.Add(tableRelation);
                }
                else
                {
                    throw new Exception(strMessage);
                }
            }

            // Retrieve the filter if one exists.
            IEnumerable<XElement> filterElements = datasourceElement.Descendants("Filter").Select(el => el);
            // Only the first Filter element is used; any others are ignored.
            if (0 < filterElements.Count())
            {
                XElement el;

                try
                {
                    el = filterElements.First();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                
                // "!=" is rewritten to "<>", so a filter written with either form of not-equal
                // ends up in the same SQL form.
                m_strFilter = el.Value.Replace("!=", "<>");
            }
        }

        /// <summary>
        /// Gets the workspace of this data source.
        /// </summary>
        public IWorkspace Workspace
        {
            get { return m_ipWorkspace; }
        }

        /// <summary>
        /// Gets the workspace path of this data source.
        /// </summary>
        public string WorkspacePath
        {
            get
            {
                // File-based workspaces have a path. Server connections have none, so a
                // description is built from their connection properties.
                string strPath = m_ipWorkspace.PathName;
                if (string.IsNullOrEmpty(strPath))
                {
                    strPath = "";
                    // Each property is read on its own; a missing property is skipped without
                    // stopping the rest, so the result may be partial or empty.
                    try
                    {
                        strPath = ReviewerEngineDotNet.ReportingServerProperty + m_ipWorkspace.ConnectionProperties.GetProperty("SERVER") + ";";
                    }
                    catch
                    {
                    }
                    try
                    {
                        strPath = strPath + ReviewerEngineDotNet.ReportingInstanceProperty + m_ipWorkspace.ConnectionProperties.GetProperty("INSTANCE") + ";";
                    }
                    catch
                    {
                    }
                    try
                    {
                        strPath = strPath + ReviewerEngineDotNet.ReportingDatabaseProperty + m_ipWorkspace.ConnectionProperties.GetProperty("DATABASE") + ";";
                    }
                    catch
                    {
                    }
                    try
                    {
                        strPath = strPath + ReviewerEngineDotNet.ReportingVersionProperty + m_ipWorkspace.ConnectionProperties.GetProperty("VERSION");
                    }
                    catch
                    {
                    }
                }

                return strPath;
            }
        }

        /// <summary>
        /// Gets or sets the filter or SQL WHERE clause that is to be associated with the query over the defined data source.
        /// </summary>
        public string Filter
        {
            get { return m_strFilter; }
            set { m_strFilter = value; }
        }

        /// <summary>
        /// Gets the relationships over which data familiar to the query tables will be joined.
        /// </summary>
        public ReadOnlyCollection<TableRelation> Relations
        {
            get
            {
                return m_lstRelationships.AsReadOnly();
            }
        }

        /// <summary>
        /// Gets the tables from this ReportDataSource.
        /// </summary>
        public List<string> Tables
        {
            get
            {
                return m_dictTables.Keys.ToList();
            }
        }

        /// <summary>
        /// Pulls all required data from the geodatabase defined in the data source into memory.
        /// </summary>
        /// <returns>The IQueryDef that defines the recordset used for the query.</returns>
        public IQueryDef GetQueryDef()
        {
            // A query definition needs a feature workspace; any other kind of workspace is
            // rejected along with its path.
            IFeatureWorkspace ipFeatureWorkspace = m_ipWorkspace as IFeatureWorkspace;
            if (ipFeatureWorkspace == null)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingDataSourceQueryDef, WorkspacePath));
            }

            IQueryDef ipQueryDef = null;
            try
            {
                ipQueryDef = ipFeatureWorkspace.CreateQueryDef();
            }
            catch
            {
                throw;
            }

            // Build up the fields list comprised of tablename.fieldname, field (where the tablename is always singular)
            string strFields = "";
            // Each field is written as TABLE.FIELD, so a field name used in two tables stays
            // unambiguous. For example, A with [ID, NAME] gives "A.ID,A.NAME".
            foreach (KeyValuePair<string, List<string>> kvp in m_dictTableToFields)
            {
                foreach (string strField in kvp.Value)
                {
                    strFields = strFields + kvp.Key + "." + strField + ",";
                }
            }

            // The trailing comma is removed; with no fields at all, SubFields is set to an empty
            // string.
            if (strFields.EndsWith(","))
            {
                strFields = strFields.Substring(0, strFields.Length - 1);
            }

            ipQueryDef.SubFields = strFields;

            // Build up the list of tables comprised of multiple tables if more than one table exists - at this point, all tables will be eiter in the same database or perhaps a different user, but within the same workspace.
            string strTables = "";
            // Every table is listed, so all declared tables are part of the query. For example, A
            // and B give "A,B".
            foreach (KeyValuePair<string, ITable> kvp in m_dictTables)
            {
                strTables = strTables + kvp.Key + ",";
            }

            if (strTables.EndsWith(","))
            {
                strTables = strTables.Substring(0, strTables.Length - 1);
            }

            ipQueryDef.Tables = strTables;

            string strWhere = "";
            // Join conditions are combined with AND. For example, two relations give "A.ID = B.AID
            // AND B.ID = C.BID".
            foreach (TableRelation relation in m_lstRelationships)
            {
                if (strWhere.Length == 0)
                {
                    strWhere = relation.ToSQL();
                }
                else
                {
                    strWhere = strWhere + " AND " + relation.ToSQL();
                }
            }

            // The user filter is added after the joins with AND, wrapped in parentheses so a
            // filter that uses OR does not mix with the join conditions.
            if (0 < m_strFilter.Length)
            {
                if (0 < strWhere.Length)
                {
                    strWhere = strWhere + " AND (" + m_strFilter + ")";
                }
                else
                {
                    strWhere = m_strFilter;
                }
            }

            // WhereClause is set only when there is something to put in it.
            if (0 < strWhere.Length)
            {
                ipQueryDef.WhereClause = strWhere;
            }

            return ipQueryDef;
        }

        /// <summary>
        /// Determines if the data source contains a table by this name.  Names are not case sensitive and can be provided
        /// as fully qualified names (user.tablename or database.user.tablename - if supported).
        /// </summary>
        /// <param name="strTableName">The name of the table (fully qualified or un-qualified).</param>
        /// <returns>True if this objects contains a table by this name, otherwise false.</returns>
        public bool ContainsTable(string strTableName)
        {
            if (string.IsNullOrEmpty(strTableName))
            {
                return false;
            }

            return m_dictTables.ContainsKey(strTableName.ToUpperInvariant());
        }

        /// <summary>
        /// Determines if the data source contains a field by this name. Names are not case sensitive and can be provided
        /// as fully qualified names (tablename.fieldname).
        /// </summary>
        /// <param name="strTableName">The table that contains the field.</param>
        /// <param name="strFieldName">The field to retrieve the data type for regardless of relational join.</param>
        /// <returns>True if this objects contains a field by this name, otherwise false.</returns>
        public bool ContainsField(string strTableName, string strFieldName)
        {
            if (string.IsNullOrEmpty(strTableName) || string.IsNullOrEmpty(strFieldName))
            {
                return false;
            }

            // Field names are stored in upper case, so the field name is upper-cased before it is
            // checked, just like the table name.
            if (m_dictTableToFields.ContainsKey(strTableName.ToUpperInvariant())
                && m_dictTableToFields[strTableName.ToUpperInvariant()].Contains(strFieldName.ToUpperInvariant()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the fields associated with this table.
        /// </summary>
        /// <param name="strTableName">The name of the table (fully qualified or un-qualified).</param>
        /// <returns>A list of strings representing the fields within a table.</returns>
        public ReadOnlyCollection<string> Fields(string strTableName)
        {
            if (string.IsNullOrEmpty(strTableName))
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "strTableName"));
            }

            if (!m_dictTableToFields.ContainsKey(strTableName.ToUpperInvariant()))
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingTableFieldsError, strTableName));
            }

            // A read-only view is returned, so callers cannot change the field list that the query
            // is built from.
            return m_dictTableToFields[strTableName.ToUpperInvariant()].AsReadOnly();
        }

        /// <summary>
        /// Returns the ITable for a give table name, or null if the table does not exist.
        /// </summary>
        /// <param name="strTableName">The name of the table.</param>
        /// <returns>The requested ITable, or null.</returns>
        public ITable GetITable(string strTableName)
        {
            if (string.IsNullOrEmpty(strTableName))
            {
                return null;
            }

            if (m_dictTables.ContainsKey(strTableName.ToUpperInvariant()))
            {
                return m_dictTables[strTableName.ToUpperInvariant()];
            }

            return null;
        }

        /// <summary>
        /// Gets the ESRI.ArcGIS.Geodatabase.esriFieldType for a given table and field.
        /// </summary>
        /// <param name="strTableName">The name of the table.</param>
        /// <param name="strFieldName">The field to retrieve the data type for regardless of relational join.</param>
        /// <returns>The esriFieldType of the provided field.</returns>
        public esriFieldType FieldType(string strTableName, string strFieldName)
        {
            if (string.IsNullOrEmpty(strTableName))
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "strTableName"));
            }

            if (string.IsNullOrEmpty(strFieldName))
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "strFieldName"));
            }

            if (!m_dictTables.ContainsKey(strTableName.ToUpperInvariant()))
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingFieldTypeInvalidTable, strTableName, strFieldName));
            }

            ITable ipTable = m_dictTables[strTableName.ToUpperInvariant()];

            // The field is checked against the table itself, not against the declared field list,
            // so any field of the table is accepted here.
            int index = ipTable.FindField(strFieldName);
            if (-1 == index)
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingFieldTypeInvalidField, strTableName, strFieldName));
            }

            return ipTable.Fields.get_Field(index).Type;
        }

        /// <summary>
        /// Gets the ESRI.ArcGIS.Geodatabase.esriFieldType for the given field (it can be the fully qualified field name to avoid ambiguity).
        /// </summary>
        /// <param name="strFullyQualifiedFieldName">The field to retrieve the data type for regardless of relational join.</param>
        /// <returns>The esriFieldType of the given field.</returns>
        public esriFieldType FieldType(string strFullyQualifiedFieldName)
        {
            if (string.IsNullOrEmpty(strFullyQualifiedFieldName))
            {
                throw new Exception(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "strTableName"));
            }

            // A name with no dot is first qualified with the one declared table that lists it.
            if (-1 == strFullyQualifiedFieldName.IndexOf("."))
                strFullyQualifiedFieldName = GetFullyQualifiedFieldName(strFullyQualifiedFieldName);

            // The name is split at the last dot. For example, "A.ID" gives table "A" and field
            // "ID".
            string strTableName = strFullyQualifiedFieldName.Substring(0, strFullyQualifiedFieldName.LastIndexOf("."));
            string strFieldName = strFullyQualifiedFieldName.Substring(strFullyQualifiedFieldName.LastIndexOf(".") + 1);

            return FieldType(strTableName, strFieldName);
        }

        /// <summary>
        /// Gets the fully qualified field name (or throws if not found) of the given field name.
        /// Fully qualified field names are of format TABLENAME.FIELDNAME.
        /// Since the user can specify the same field name for multiple tables, this function handles getting the correct field name that can be used.
        /// If a table cannot be determined from the given field name then an exception is thrown; the user must provide a fully qualified field name
        /// that includes the table name.
        /// </summary>
        /// <param name="strFieldName">The name of the field whose fully qualified field name should be returned. For example: "OBJECTID".</param>
        /// <returns>The fully qualified field name. For example: "BREAKED_TABLE.OBJECTID".</returns>
        public string GetFullyQualifiedFieldName(string strFieldName)
        {
            if (string.IsNullOrEmpty(strFieldName))
            {
                throw new ArgumentNullException("strFieldName");
            }

            // The split is made at the last dot, so a qualified table name keeps its dots. For
            // example, "USER.TBL.ID" gives table "USER.TBL" and field "ID".
            int iDotIndex = strFieldName.LastIndexOf(".");
            string strTableName;
            string strField;
            if (-1 < iDotIndex)
            {
                strTableName = strFieldName.Substring(0, iDotIndex);
                strField = strFieldName.Substring(iDotIndex + 1);

                if (m_dictTableToFields.ContainsKey(strTableName.ToUpperInvariant()))
                {
                    if (m_dictTableToFields[strTableName.ToUpperInvariant()].Contains(strField.ToUpperInvariant()))
                    {
                        // A qualified name is returned exactly as given, with its case unchanged.
                        return strFieldName;
                    }
                    else
                    {
                        throw new Exception(string.Format("Invalid field name in fully qualified field name {0}. Field not found in report definition DataSource element.", strFieldName));
                    }
                }
                else
                {
                    throw new Exception(string.Format("Invalid table name in fully qualified field name {0}. Table not found in report definition DataSource element", strFieldName));
                }
            }

            strTableName = "";
            int iMatches = 0;

            // For an unqualified name, every declared table is searched so that more than one
            // match can be caught.
            foreach (KeyValuePair<string, List<string>> kvp in m_dictTableToFields)
            {
                if (kvp.Value.Contains(strFieldName.ToUpperInvariant()))
                {
                    strTableName = kvp.Key;
                    ++iMatches;
                }
            }

            // A field declared in two or more tables cannot be resolved without a table prefix.
            if (1 < iMatches)
            {
                throw new Exception(string.Format("Unable to get fully qualified field name for field {0}. Field is ambiguous please use fully qualified name.", strFieldName));
            }

            if (string.IsNullOrEmpty(strTableName))
            {
                throw new Exception(string.Format("Unable to find table for field {0}. Field is not defined in report definition DataSource element.", strFieldName));
            }

            // The stored upper-case table key is joined with the field name as the caller gave it.
            return strTableName + "." + strFieldName;
        }

        /// <summary>
        /// Determines if a relationship is valid.
        /// </summary>
        /// <param name="tableRelation">The relationship to check.</param>
        /// <param name="strMessage">A message describing the problem if the relationship is found invalid.</param>
        /// <returns>True if the relationship is valid; otherwise False and strMessage contains the reason.</returns>
        private bool IsValidRelationship(TableRelation tableRelation, out string strMessage)
        {
            if (tableRelation == null)
            {
                strMessage = string.Format(ReviewerEngineDotNet.ReportingNullParameter, "tableRelation");
                return false;
            }

            // Checks to make sure the table and field names exist.
            if (!ContainsTable(tableRelation.LeftTable))
            {
                strMessage = string.Format(ReviewerEngineDotNet.ReportingRelationTableNotFound, tableRelation.LeftTable);
                return false;
            }

            List<JoinField> joinFields = tableRelation.JoinFields;
            // This lookup is safe because ContainsTable has just confirmed that the upper-cased
            // key is present.
            List<string> strLeftFields = m_dictTableToFields[tableRelation.LeftTable.ToUpperInvariant()];

            foreach (JoinField joinField in joinFields)
            {
                // Join fields are compared in upper case against the declared fields, so every
                // join field has to be listed under its table.
                if (!strLeftFields.Contains(joinField.LeftField.ToUpperInvariant()))
                {
                    strMessage = string.Format(ReviewerEngineDotNet.ReportingRelationFieldNotFound, joinField.LeftField, tableRelation.LeftTable);
                    return false;
                }
            }

            if (!ContainsTable(tableRelation.RightTable))
            {
                strMessage = string.Format(ReviewerEngineDotNet.ReportingRelationTableNotFound, tableRelation.RightTable);
                return false;
            }

            List<string> strRightFields = m_dictTableToFields[tableRelation.RightTable.ToUpperInvariant()];

            foreach (JoinField joinField in joinFields)
            {
                if (!strRightFields.Contains(joinField.RightField.ToUpperInvariant()))
                {
                    strMessage = string.Format(ReviewerEngineDotNet.ReportingRelationFieldNotFound, joinField.RightField, tableRelation.RightTable);
                    return false;
                }
            }

            strMessage = "";
            return true;
        }

        /// <summary>
        /// Returns the table name from a table element.
        /// </summary>
        /// <param name="tableElement">The table element.</param>
        /// <returns>The table name.</returns>
        private string GetTableName(XElement tableElement)
        {
            if (tableElement == null)
            {
                throw new NullReferenceException(
                    string.Format(ReviewerEngineDotNet.ReportingNullParameter, "tableElement"));
            }

            foreach (XElement descendantEl in tableElement.Descendants())
            {
                switch (descendantEl.Name.LocalName.ToUpperInvariant())
                {
                    case "NAME":
                        // The first NAME descendant wins, and its value is upper-cased so that it
                        // matches the dictionary keys.
                        return descendantEl.Value.ToUpperInvariant();
                    default:
                        break;
                }
            }

            return "";
        }

        /// <summary>
        /// Gets the fields associated with this table element.
        /// </summary>
        /// <param name="tableElement">The element with table definitions.</param>
        /// <returns>A list of fields associated with this table element. Ready to use in a query,</returns>
        private List<string> GetFields(XElement tableElement)
        {
            if (tableElement == null)
            {
                throw new NullReferenceException(string.Format(ReviewerEngineDotNet.ReportingNullParameter, "tableElement"));
            }

            IEnumerable<XElement> fieldNameElements = tableElement.Descendants("FieldName").Select(el => el);
            List<string> lstFields = new List<string>();

            foreach (XElement fieldNameElement in fieldNameElements)
            {
                // Field names are upper-cased here, and ContainsField and the relation checks
                // depend on that.
                lstFields.Add(fieldNameElement.Value.ToUpperInvariant());
            }

            return lstFields;
        }

        /// <summary>
        /// Gets the fields as a delimeted string.
        /// </summary>
        /// <param name="lstFields">The fields.</param>
        /// <param name="strDelimeter">The delimeter.</param>
        /// <returns>The fields delimited by the given character.</returns>
        private string GetDelimitedFields(List<string> lstFields, string strDelimeter)
        {
            string strDelimited = "";
            foreach (string strField in lstFields)
            {
                strDelimited = strDelimited + strField + strDelimeter;
            }

            // Only one character is removed, so this is correct only for a delimiter one character
            // long.
            if (strDelimited.EndsWith(strDelimeter))
            {
                strDelimited = strDelimited.Substring(0, strDelimited.Length - 1);
            }

            return strDelimited;
        }
    }
}
