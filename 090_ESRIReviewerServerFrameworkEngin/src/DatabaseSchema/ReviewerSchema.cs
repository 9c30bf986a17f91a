/*
 * Builds an in-memory DataSet of the reviewer workspace's tables with typed columns, primary keys
 * and relations, and answers lookups against it: tables by name, the first table holding a field,
 * and the relation between two tables in either direction. Those relations drive the SQL text it
 * writes, join conditions and table lists qualified by a caller-supplied prefix, and the search
 * for a table linking two unrelated ones. Custom field names and types live in static fields, so a
 * value set through any instance is seen by all.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ESRI.ReviewerServer.Framework.Engine.DatabaseSchema
{
    /// <summary>
    /// The tables, fields and relationships of a reviewer workspace, described as DataTables so
    /// that the filter and query builders can look up a field's table and type and write joins.
    /// </summary>
    public class ReviewerSchema : IReviewerSchema
    {
        /// <summary>
        /// Table names as they appear in the workspace; the table properties and relation names are
        /// built from them.
        /// </summary>
        private const string MainTableName = "REVTABLEMAIN";
        private const string CheckRunTableName = "REVCHECKRUNTABLE";
        private const string BatchRunTableName = "REVBATCHRUNTABLE";
        private const string SessionTableName = "REVSESSIONTABLE";
        private const string AdminDescriptionsTableName = "REVADMINDESCRIPTIONS";
        private const string CustomFieldsTableName = "REVADMINCUSTOMFIELDS";
        /// <summary>
        /// Feature dataset name tagged on each spatial table and reported by
        /// FeatureDatasetForSpatial.
        /// </summary>
        private const string ReviewerDataset = "REVDATASET";

        /// <summary>
        /// Oracle accepts at most 1000 expressions in one IN list.
        /// </summary>
        private const int OracleWhereClauseMaxNodeCount = 1000;

        /// <summary>
        /// Field names a REST client uses, mapped to the attribute names of the reviewer tables.
        /// </summary>
        public static readonly IDictionary<string, string> MapFieldNameToAttributeName =
            new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase)
            {
                {"FEATUREOBJECTCLASS", "ORIGINTABLE"},
                {"resourceName", "ORIGINTABLE"},
                {"checkName", "ORIGINCHECK"},
                {"BATCHJOBCHECKGROUP", "BATCHJOBGROUPNAME"}
            };

        // Custom fields are read once from the workspace by the service modules and are shared by
        // every schema object made afterwards (the filter builders make their own).
        private static IList<string> _customFieldNames = new List<string>();
        /// <summary>
        /// Maps a custom field's name to its CLR type; like the list above it is static, so the
        /// setter replaces it for every instance.
        /// </summary>
        private static Dictionary<string, Type> _customFields = new Dictionary<string, Type>();

        private readonly DataSet _schema;

        public ReviewerSchema()
        {
            _schema = new DataSet("ReviewerSchema");
            // String comparisons within the tables ignore case; tables added afterwards take this
            // setting.
            _schema.CaseSensitive = false;

            // AddTable takes alternating column names and types.
            DataTable main = AddTable(MainTableName,
                "RECORDID", typeof(int), "OBJECTID", typeof(int), "SUBTYPE", typeof(string), "REVIEWERCATEGORY", typeof(int),
                "CATEGORY", typeof(string), "REVIEWERCODE", typeof(string), "SESSIONID", typeof(int), "CHECKTITLE", typeof(string),
                "ORIGINTABLE", typeof(string), "ORIGINCHECK", typeof(string), "NOTES", typeof(string), "PARAMETERS", typeof(string),
                "SEVERITY", typeof(int), "REVIEWSTATUS", typeof(string), "IDENTIFIER", typeof(string), "REVIEWTECHNICIAN", typeof(string),
                "REVIEWDATE", typeof(DateTime), "CORRECTIONTECHNICIAN", typeof(string), "CORRECTIONDATE", typeof(DateTime),
                "CORRECTIONSTATUS", typeof(string), "VERIFICATIONTECHNICIAN", typeof(string), "VERIFICATIONDATE", typeof(DateTime),
                "VERIFICATIONSTATUS", typeof(string), "QC_GRID", typeof(string), "CHECKRUNID", typeof(string), "GEOMETRYTYPE", typeof(int),
                "LIFECYCLESTATUS", typeof(int), "LIFECYCLEPHASE", typeof(int), "LINKGUID", typeof(string),
                "REVIEWDATEUTC", typeof(DateTime), "CORRECTIONDATEUTC", typeof(DateTime), "VERIFICATIONDATEUTC", typeof(DateTime));
            // RECORDID is the key that the spatial tables' LINKID refers to.
            main.PrimaryKey = new[] { main.Columns["RECORDID"] };
            DataTable checkRun = AddTable(CheckRunTableName, "OBJECTID", typeof(int),
                "CHECKRUNID", typeof(string), "CHECKRUNNAME", typeof(string), "BATCHJOBGROUPNAME", typeof(string),
                "BATCHRUNID", typeof(string), "SESSIONID", typeof(int), "CHECKRUNSTARTTIME", typeof(DateTime),
                "CHECKRUNENDTIME", typeof(DateTime), "FEATURESVALIDATED", typeof(int), "TOTALRESULTS", typeof(int),
                "TOTALVALIDATED", typeof(int), "BATCHJOBFILE", typeof(string), "STATUS", typeof(int));
            checkRun.PrimaryKey = new[] { checkRun.Columns["OBJECTID"] };
            // The batch run table gets no primary key; its ID is only the parent column of the
            // check run relation below.
            DataTable batchRun = AddTable(BatchRunTableName,
                "ID", typeof(string), "RUNCONTEXT", typeof(int), "STARTTIME", typeof(DateTime), "ENDTIME", typeof(DateTime),
                "BATCHJOBFILE", typeof(string), "STATUS", typeof(int), "SERVICEURL", typeof(string));
            DataTable session = AddTable(SessionTableName,
                "SESSIONID", typeof(int), "SESSIONNAME", typeof(string), "USERNAME", typeof(string), "VERSIONNAME", typeof(string));
            // Admin descriptions and custom fields take part in no relation, so only name lookups
            // and FindTable reach them.
            AddTable(AdminDescriptionsTableName,
                "DESCRIPTIONTYPECODE", typeof(int), "DESCRIPTIONCODE", typeof(int), "DESCRIPTIONSTRING", typeof(string));
            AddTable(CustomFieldsTableName, "NAME", typeof(string), "FIELD", typeof(string));

            var spatialTables = new List<DataTable>();
            // The three spatial tables share one column layout, each keyed by OBJECTID, tagged
            // with the feature dataset and linked to the main table by LINKID.
            foreach (string spatialName in new[] { "REVTABLEPOINT", "REVTABLELINE", "REVTABLEPOLY" })
            {
                DataTable spatial = AddTable(spatialName, "OBJECTID", typeof(int), "LINKID", typeof(int), "LINKGUID", typeof(string), "SHAPE", typeof(object));
                spatial.PrimaryKey = new[] { spatial.Columns["OBJECTID"] };
                spatial.ExtendedProperties["FeatureDataset"] = ReviewerDataset;
                spatialTables.Add(spatial);
                // Relations are named parent_child, for example REVTABLEMAIN_REVTABLEPOINT.
                AddRelation(main, "RECORDID", spatial, "LINKID");
            }
            SpatialTables = spatialTables;

            // Main is parent of check run and session; GetRelation also matches each pair in
            // reverse.
            AddRelation(main, "CHECKRUNID", checkRun, "CHECKRUNID");
            AddRelation(main, "SESSIONID", session, "SESSIONID");
            // Batch run is parent of check run, so main and batch run have no direct relation:
            // HasIntermediateTable("REVTABLEMAIN", "REVBATCHRUNTABLE") finds REVCHECKRUNTABLE
            // between them.
            AddRelation(batchRun, "ID", checkRun, "BATCHRUNID");
        }

        private DataTable AddTable(string name, params object[] columns)
        {
            var table = new DataTable(name);
            // Reads the arguments two at a time; an odd count runs past the end and throws, and a
            // wrong element type fails the casts.
            for (int i = 0; i < columns.Length; i += 2)
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            // Adding a second table with an existing name throws DuplicateNameException.
            _schema.Tables.Add(table);
            return table;
        }

        private void AddRelation(DataTable parent, string parentColumn, DataTable child, string childColumn)
        {
            // Passing false creates no unique or foreign-key constraints, so a parent column such
            // as CHECKRUNID need not be unique.
            _schema.Relations.Add(new DataRelation(parent.TableName + "_" + child.TableName, parent.Columns[parentColumn], child.Columns[childColumn], false));
        }

        public List<string> ReviewerTables
        {
            // Names come in the order added: main, check run, batch run, session, admin
            // descriptions, custom fields, then REVTABLEPOINT, REVTABLELINE and REVTABLEPOLY.
            get { return _schema.Tables.Cast<DataTable>().Select(t => t.TableName).ToList(); }
        }

        public DataTable MainTable
        {
            get { return _schema.Tables[MainTableName]; }
        }

        public DataTable CheckRunTable
        {
            get { return _schema.Tables[CheckRunTableName]; }
        }

        public DataTable BatchRunTable
        {
            get { return _schema.Tables[BatchRunTableName]; }
        }

        /// <summary>
        /// Set once by the constructor to the point, line and polygon tables in that order.
        /// </summary>
        public IList<DataTable> SpatialTables { get; private set; }

        public string FeatureDatasetForSpatial
        {
            get
            {
                // Only a single distinct tag is returned; all three tables carry REVDATASET, so
                // that is the result, while two different tags would give an empty string.
                var datasets = SpatialTables.Select(t => t.ExtendedProperties["FeatureDataset"] as string).Distinct().ToList();
                return datasets.Count == 1 ? datasets[0] : string.Empty;
            }
        }

        public DataTable GetDataTable(string sTableName)
        {
            if (string.IsNullOrEmpty(sTableName))
                return null;
            // Matches the name ignoring case; an empty or unknown name gives null.
            return _schema.Tables.Cast<DataTable>().FirstOrDefault(t => t.TableName.Equals(sTableName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The main table is searched first, then the other tables in the order they were added.
        /// </summary>
        public DataTable FindTable(string sFieldName)
        {
            if (string.IsNullOrEmpty(sFieldName))
                return null;
            // Worked case: "SESSIONID" is in both main and session and resolves to the main table,
            // while "BATCHRUNID" resolves to the check run table.
            return _schema.Tables.Cast<DataTable>().FirstOrDefault(t => t.Columns.Contains(sFieldName));
        }

        public DataTable FindTableWithAttributeColumn(string sFieldName, DataTable dataTable)
        {
            if (dataTable == null || string.IsNullOrEmpty(sFieldName))
                return null;
            // Checks only the given table and returns it or null; no other table is searched.
            return dataTable.Columns.Contains(sFieldName) ? dataTable : null;
        }

        public DataRelation GetRelation(string ParentTable, string RelatedTable)
        {
            // First looks for a relation with ParentTable as parent, then the reverse, so argument
            // order need not follow the schema; the returned relation keeps its own parent and
            // child.
            foreach (DataRelation relation in _schema.Relations)
            {
                if (relation.ParentTable.TableName.Equals(ParentTable, StringComparison.OrdinalIgnoreCase) &&
                    relation.ChildTable.TableName.Equals(RelatedTable, StringComparison.OrdinalIgnoreCase))
                    return relation;
            }
            foreach (DataRelation relation in _schema.Relations)
            {
                if (relation.ParentTable.TableName.Equals(RelatedTable, StringComparison.OrdinalIgnoreCase) &&
                    relation.ChildTable.TableName.Equals(ParentTable, StringComparison.OrdinalIgnoreCase))
                    return relation;
            }
            // Null when the two tables are not directly related, such as session and check run.
            return null;
        }

        public string MakeQueryDefTableString(IList<string> lstTables, string sTablePrefix)
        {
            // Example: ["REVTABLEMAIN", "REVSESSIONTABLE"] with prefix "OWNER." gives
            // "OWNER.REVTABLEMAIN,OWNER.REVSESSIONTABLE"; an empty list gives an empty string.
            return string.Join(",", lstTables.Select(t => GetFullyQualifiedTableName(sTablePrefix, t)));
        }

        public string GetJoinWhereClause(string sParentTable, string sRelatedTable, string sTablePrefix)
        {
            DataRelation relation = GetRelation(sParentTable, sRelatedTable);
            // Unrelated tables give an empty clause, not an exception.
            if (relation == null)
                return string.Empty;

            var clause = new StringBuilder();
            // One equality per column pair, joined by AND; every relation here has one pair, so
            // ("REVSESSIONTABLE", "REVTABLEMAIN", "") gives "REVTABLEMAIN.SESSIONID =
            // REVSESSIONTABLE.SESSIONID", parent side first whatever the argument order.
            for (int i = 0; i < relation.ParentColumns.Length; i++)
            {
                if (clause.Length > 0)
                    clause.Append(" AND ");
                clause.AppendFormat("{0} = {1}",
                    GetFullyQualifiedFieldName(sTablePrefix, relation.ParentTable.TableName, relation.ParentColumns[i].ColumnName),
                    GetFullyQualifiedFieldName(sTablePrefix, relation.ChildTable.TableName, relation.ChildColumns[i].ColumnName));
            }
            return clause.ToString();
        }

        /// <summary>
        /// The name of a table related to both tables when they have no relation of their own,
        /// else an empty string.
        /// </summary>
        public string HasIntermediateTable(string sParentTable, string sRelatedTable)
        {
            // A direct relation wins: no intermediate table is reported even if one exists.
            if (GetRelation(sParentTable, sRelatedTable) != null)
                return string.Empty;
            foreach (DataTable table in _schema.Tables)
            {
                // Takes the first table, in the order added, that is related to both in either
                // direction.
                if (GetRelation(sParentTable, table.TableName) != null && GetRelation(table.TableName, sRelatedTable) != null)
                    return table.TableName;
            }
            return string.Empty;
        }

        /// <summary>
        /// Severity values are whole numbers; a value that is not one is refused, so nothing but a
        /// number reaches the clause.
        /// </summary>
        public string GetSeverityWhereClause(string sSeverityValue, esriConnectionDBMS connectionDBMS)
        {
            int severity;
            // NumberStyles.Integer allows surrounding white space and a sign, so " -2 " parses as
            // -2; null or "2.5" throws.
            if (!int.TryParse(sSeverityValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out severity))
                throw new ArgumentException("SEVERITY" + ReviewerServerResources.InvalidSeverityValue + ": " + sSeverityValue);
            // Example: "3" gives "REVTABLEMAIN.SEVERITY = 3"; the table has no owner prefix, and
            // the parsed integer, not the input text, is formatted.
            return string.Format(CultureInfo.InvariantCulture, "{0} = {1}",
                GetFullyQualifiedFieldName(string.Empty, MainTableName, GetSeveritySelectClause(connectionDBMS)), severity);
        }

        /// <summary>
        /// The bare field: callers put the table in front (QueryAggregateCount its primary table).
        /// </summary>
        public string GetSeveritySelectClause(esriConnectionDBMS connectionDBMS)
        {
            // The name is the same whatever connectionDBMS holds.
            return "SEVERITY";
        }

        /// <summary>
        /// Applies a format such as "UPPER({0})" to the input.
        /// </summary>
        public string RunSelectFormula(string sInput, string sFormula)
        {
            if (string.IsNullOrEmpty(sFormula))
                return sInput;
            // Braces in the formula other than placeholders throw FormatException; "LOWER({0})"
            // with "NOTES" gives "LOWER(NOTES)".
            return string.Format(sFormula, sInput);
        }

        public string GetFullyQualifiedFieldName(string sTablePrefix, string sTableName, string sColumnName)
        {
            // Example: ("OWNER.", "REVTABLEMAIN", "RECORDID") gives "OWNER.REVTABLEMAIN.RECORDID".
            return string.Format("{0}.{1}", GetFullyQualifiedTableName(sTablePrefix, sTableName), sColumnName);
        }

        /// <summary>
        /// The prefix carries its own separator ("OWNER." on an enterprise geodatabase, empty on a
        /// file geodatabase).
        /// </summary>
        public string GetFullyQualifiedTableName(string sTablePrefix, string sTableName)
        {
            // A null prefix counts as empty, giving the bare table name.
            return string.Format("{0}{1}", sTablePrefix ?? string.Empty, sTableName);
        }

        public IList<string> CustomFieldNames
        {
            get { return _customFieldNames; }
            // A null assignment stores an empty list, so the getter never returns null; the change
            // reaches every instance.
            set { _customFieldNames = value ?? new List<string>(); }
        }

        public Dictionary<string, Type> CustomFields
        {
            get { return _customFields; }
            // Same null rule as CustomFieldNames, for the shared name-to-type map.
            set { _customFields = value ?? new Dictionary<string, Type>(); }
        }

        public int DBLimitOracleWhereClauseMaxNodeCount
        {
            get { return OracleWhereClauseMaxNodeCount; }
        }

        /// <summary>
        /// Strips a qualifier naming one of the listed tables (comma separated), with or without an
        /// owner prefix: "OWNER.REVBATCHRUNTABLE.ID" gives "ID".
        /// </summary>
        public string ExtractFieldName(string sFullyQualifiedFieldName, string sTableList)
        {
            if (string.IsNullOrEmpty(sFullyQualifiedFieldName))
                return sFullyQualifiedFieldName;
            // The list is split on commas, empty entries are dropped and each name is trimmed; the
            // first table whose qualifier appears wins.
            foreach (string table in (sTableList ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string qualifier = table.Trim() + ".";
                // The qualifier is found anywhere in the text, ignoring case, and everything after
                // it is kept, which also drops any owner prefix in front.
                int index = sFullyQualifiedFieldName.IndexOf(qualifier, StringComparison.OrdinalIgnoreCase);
                if (index >= 0)
                    return sFullyQualifiedFieldName.Substring(index + qualifier.Length);
            }
            // Returned unchanged when no listed table qualifies it or the list is null or empty.
            return sFullyQualifiedFieldName;
        }
    }
}
