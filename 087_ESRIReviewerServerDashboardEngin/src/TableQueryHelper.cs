using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ReviewerServer.Framework.Engine.DatabaseSchema;
using ESRI.ReviewerServer.Framework.Engine.Filters;
using ESRI.ReviewerServer.Framework.Engine.Utilities;
using ESRI.ArcGIS.Geodatabase;
using System.Data;
using System.Data.SqlClient;
using ESRI.ArcGIS;
using System.Web.Script.Serialization;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Dashboard.Engine.Diagnostics;

namespace ESRI.ReviewerServer.Dashboard.Engine
{
    /// <summary>
    /// ADynamic table query helper.
    /// </summary>
    public class TableQueryHelper : ITableQueryHelper, IDisposable
    {
        #region Private Variables

        private IWorkspace _workspace;
        /// <summary>
        /// Static, so one diagnostics log is shared by all instances. While it is null,
        /// LogDiagnostics records nothing.
        /// </summary>
        private static DiagnosticLog _DiagLog;

        /// <summary>
        /// Owner qualifier with a trailing dot, derived in Configure from the REVTABLEMAIN table
        /// name and prepended to every table and dataset name opened here.
        /// </summary>
        private string _tablePrefix;

        #endregion Private Variables

        #region Public Functions

        /// <summary>
        /// Default constructor.
        /// </summary>
        public TableQueryHelper()
        {
        }

        /// <summary>
        /// Finalizer.
        /// </summary>
        ~TableQueryHelper()
        {
            // Finalizer path for instances never disposed. Dispose performs a final release
            // instead.
            if (_workspace != null)
                ArcObjectsCOMHelper.ReleaseComObject(ref _workspace);
            _workspace = null;
        }

        /// <summary>
        /// read-only property representing the back-end workspace connection type.
        /// </summary>
        public esriConnectionDBMS WorkspaceConnectionDBMS { get; private set; }
        /// <summary>
        /// read-only property representing if the back-end workspace connection is a filegdb.
        /// </summary>
        public bool WorkspaceIsFileGDB { get { return this.WorkspaceConnectionDBMS == esriConnectionDBMS.esriDBMS_Unknown; } }

        #endregion Public Functions

        #region ITableQueryHelper Members
        /// <summary>
        /// Configures the query helper with a data source.
        /// </summary>
        /// <param name="workspace">value of type IWorkspace</param>
        void ITableQueryHelper.Configure(IWorkspace workspace)
        {
            LogDiagnostics("IWorkspace start");

            if (workspace == null)
            {
                throw new ArgumentNullException("workspace");
            }

            IDatabaseConnectionInfo2 wConnectionInfo = workspace as IDatabaseConnectionInfo2;
            if (wConnectionInfo == null)
            {
                this.WorkspaceConnectionDBMS = esriConnectionDBMS.esriDBMS_Unknown;
            }
            else
                this.WorkspaceConnectionDBMS = wConnectionInfo.ConnectionDBMS;


            _workspace = workspace;
            // Scans table names for the first one ending in REVTABLEMAIN, ignoring case, to learn
            // the owner prefix. With "DB.OWNER.REVTABLEMAIN" or "OWNER.REVTABLEMAIN" the prefix
            // becomes "OWNER.". An unqualified name leaves the prefix unchanged.
            IEnumDatasetName wEnumDatasetName = _workspace.get_DatasetNames(esriDatasetType.esriDTTable);
            wEnumDatasetName.Reset();
            IDatasetName wTableName = wEnumDatasetName.Next();
            while (wTableName != null)
            {
                if (wTableName.Name.EndsWith("REVTABLEMAIN", StringComparison.CurrentCultureIgnoreCase))
                {
                    string[] wfullTableName = wTableName.Name.Split('.');
                    if (wfullTableName.Length == 3)
                        _tablePrefix = wfullTableName[1] + ".";
                    else if (wfullTableName.Length == 2)
                        _tablePrefix = wfullTableName[0] + ".";
                    break;
                }
                wTableName = wEnumDatasetName.Next();
            }

            if (_tablePrefix == string.Empty)
                throw new Exception("Unable to locate reviewer tables");

            LogDiagnostics("IWorkspace end");
        }
        /// <summary>
        /// Performs a query against the reviewer results table. Results are grouped by the passed-in field names.
        /// </summary>
        /// <param name="sTableName">value of type "string" representing the base reviewer results table to query.</param>
        /// <param name="sGroupByFieldName">value of type "string" representing the reviewer field(s) by which to group the query.</param>
        /// <param name="revSchema">value of type IReviewerSchema containing the reviewer schema.</param>
        /// <param name="revInFilters">list of type IRevFilter containing the filters to apply to the query.</param>
        /// <param name="iTotalCount">value of type integer; represents the total count of the query. Output parameter.</param>
        IDictionary<object, int> ITableQueryHelper.QueryRowCount(string sTableName, string sGroupByFieldName, IReviewerSchema revSchema, IList<IRevFilter> revInFilters, out int iTotalCount)
        {
            IDictionary<object, int> idictRowCount = new SortedDictionary<object, int>(new SortedObjectDictionaryComparer());

            try
            {
                iTotalCount = 0;

                LogDiagnostics();

                // Refreshes a versioned workspace so the counts reflect the latest state of the
                // version.
                if (_workspace is IVersion)
                {
                    ((IVersion)_workspace).RefreshVersion();
                }

                ((ITableQueryHelper)this).GetCustomFieldNames(revSchema);

                IFeatureWorkspace workspace = _workspace as IFeatureWorkspace;

                //for spatial filter queries, use the spatial feature dataset workspace
                IFeatureWorkspace wSpatialWorkspace = workspace;
                if (wSpatialWorkspace == null)
                {
                    throw new ReviewerServerException(-1, "Error configuring Reviewer Dashboard workspace: Cannot open a FeatureWorkspace to perform spatial queries");
                }
                if (revSchema.FeatureDatasetForSpatial.Length > 0)
                {
                    // Spatial filters run against the workspace of the prefixed feature dataset
                    // when the schema names one. Otherwise they use the main workspace.
                    wSpatialWorkspace = workspace.OpenFeatureDataset(String.Format("{0}{1}", _tablePrefix, revSchema.FeatureDatasetForSpatial)).Workspace as IFeatureWorkspace;
                }

                FilterExpression revFilterExpr = new FilterExpression(sTableName, revSchema, revInFilters, this.WorkspaceConnectionDBMS, _tablePrefix);
                revFilterExpr.ProcessSpatialFilter(wSpatialWorkspace);

                #region No Spatial Matches
                // When the spatial filter rules out every record, no table query is run. An empty
                // dictionary is returned and iTotalCount stays 0.
                if (revFilterExpr.QueryReturnsNoRecords)
                {
                    //if the spatial filter returns no records,  don't do any additional queries
                }
                #endregion No Spatial Matches
                else
                {
                    if (sGroupByFieldName.Length > 0 && revSchema.FindTable(sGroupByFieldName) != null)
                    {
                        // Joins the table that owns the group-by field so that field can appear in
                        // the sub fields.
                        revFilterExpr.JoinTable(revSchema.FindTable(sGroupByFieldName).TableName);
                    }
                    //Open a query def of type QueryDef2 for view support.
                    IQueryDef2 queryDef = workspace.CreateQueryDef() as IQueryDef2;

                    bool bIncludeGrouping = (sGroupByFieldName.Length > 0);
                    string sPrimaryKeyColumn = revFilterExpr.PrimaryKeyColumn;
                    // File geodatabases get no count() or GROUP BY. Each returned row counts as 1
                    // and is summed per key below. Enterprise databases return a count column per
                    // group.
                    string sSuboptions = this.WorkspaceIsFileGDB ? sPrimaryKeyColumn : String.Format("count({0})", sPrimaryKeyColumn);

                    queryDef.Tables = revFilterExpr.Tables;
                    // With grouping, column 0 is the group value and column 1 is the count.
                    // Without grouping, column 0 alone holds the count.
                    queryDef.SubFields = bIncludeGrouping ? sGroupByFieldName + ", " + sSuboptions : sSuboptions;
                    queryDef.WhereClause = revFilterExpr.WhereClause;
                    //query limitations on the number of distinct values returned per enterprise geodatabase column
                    if (bIncludeGrouping && !this.WorkspaceIsFileGDB)
                    {
                        queryDef.PostfixClause = String.Format(" Group by {0}", sGroupByFieldName);
                    }

                    ICursor pCursor = queryDef.Evaluate();
                    IRow pRow;

                    while ((pRow = pCursor.NextRow()) != null)
                    {
                        //a filgdb evaluate returns a cursor that is not grouped, but returns a row for each distinct entry in the table
                        int iRowCount = 0;
                        if (this.WorkspaceIsFileGDB)
                            iRowCount = 1;
                        else
                            iRowCount = bIncludeGrouping ? Convert.ToInt32(pRow.get_Value(1)) : Convert.ToInt32(pRow.get_Value(0));  
                        iTotalCount += iRowCount;
                        
                        #region Parse Date Time
                        object key = null;
                        if (pRow.get_Value(0) != null && !(pRow.get_Value(0) is System.DBNull) && pRow.get_Value(0) is DateTime)
                        {
                            JavaScriptSerializer wSerializer = new JavaScriptSerializer();

                            DateTime wDate = (DateTime)pRow.get_Value(0);

                            // Marked UTC so the serializer does not shift the value by the local
                            // offset. Only the epoch milliseconds are kept, e.g. 1970-01-01
                            // 00:00:01 gives the key "1000".
                            wDate =
                                DateTime.SpecifyKind(
                                wDate,
                                DateTimeKind.Utc
                                );

                            string wString = wSerializer.Serialize(wDate).Replace("\"\\/Date(", "").Replace(")\\/\"", "");
                            key = bIncludeGrouping ? wString : "Count";
                        }
                        else
                        {
                            // Null group values are pooled under the string "System.DBNull".
                            // Without grouping, every row adds to the single key "Count".
                            key = bIncludeGrouping ? ((pRow.get_Value(0) is System.DBNull) ? "System.DBNull" : pRow.get_Value(0)) : "Count";
                        }
                        #endregion Parse Date Time

                        // Keys can repeat, always on file geodatabases and also when several dates
                        // map to the same string, so counts are accumulated rather than added
                        // once.
                        if (idictRowCount.ContainsKey(key))
                        {
                            idictRowCount[key] += iRowCount;
                        }
                        else
                        {
                            idictRowCount.Add(key, iRowCount);
                        }
                        ArcObjectsCOMHelper.ReleaseComObject(ref pRow);
                    }
                    ArcObjectsCOMHelper.ReleaseComObject(ref pCursor);
                    ArcObjectsCOMHelper.ReleaseComObject(ref queryDef);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including ones from the input checks, surfaces as this one generic
                // exception without the inner cause.
                throw new ReviewerServerException(-1, "Error getting Dashboard results");
            }

            return idictRowCount;
        }
        /// <summary>
        /// Performs a query against the reviewer results table. Results are grouped by the passed-in field names,
        ///  and individual groups are aggregated per "join tables.
        /// </summary>
        /// <param name="joinTables">value of type List of string representing the reviewer types by which to filter results on before groupping.</param>
        /// <param name="sGroupByFieldName">value of type "string" representing the reviewer field(s) by which to group the query.</param>
        /// <param name="sAggregateFields">value of type "string" to be used as the listed summarized fields.</param>
        /// <param name="revSchema">value of type IReviewerSchema containing the reviewer schema.</param>
        /// <returns>Dictionanry of aggragate results</returns>
        IDictionary<string, int[]> ITableQueryHelper.QueryAggregateCount(IList<string> joinTables, string sGroupByFieldName, string sAggregateFields, IReviewerSchema revSchema, IList<IRevFilter> revInFilters)
        {
            // Keyed by the primary key value read from column 0, despite the name. Each key keeps
            // its first row's aggregate values and counts how many rows repeat it.
            IDictionary<int, AggregateResults> idictRowCount = new Dictionary<int, AggregateResults>();

            string sCodedGroupByFieldName = string.Empty;
            string sFormula = string.Empty;

            LogDiagnostics();

            if (_workspace is IVersion)
            {
                ((IVersion)_workspace).RefreshVersion();
            }

            IFeatureWorkspace workspace = _workspace as IFeatureWorkspace;
            if (workspace == null)
            {
                throw new ReviewerServerException(-1, "Error configuring Reviewer Dashboard workspace: Cannot open a FeatureWorkspace to perform spatial queries");
            }

            ((ITableQueryHelper)this).GetCustomFieldNames(revSchema);

            // E.g. "A,B" gives 3 slots: A, B and a trailing per-key row counter.
            int iAggregateSize = sAggregateFields.Split(",".ToCharArray()).Length + 1; // +1 for total count
            // Counted from sGroupByFieldName before any "|formula" suffix is split off. The loop
            // below reads this count minus one group columns.
            int iGroupByLen = sGroupByFieldName.Split(",".ToCharArray()).Length + 1; //+1 for primary key

            FilterExpression revFilterExpr = new FilterExpression(string.Empty, revSchema, revInFilters, this.WorkspaceConnectionDBMS, _tablePrefix);

            List<string> sOriginalGroupByFields = new List<string>();

            if (joinTables == null || joinTables.Count < 1)
            {
                throw new ArgumentException(String.Format("The table argument for QueryAggregateCount is empty."));
            }
            foreach (string wjoinTable in joinTables)
            {
                revFilterExpr.JoinTable(wjoinTable);
            }
            string spriKey = revFilterExpr.PrimaryKeyColumn;
            // "FIELD|FORMULA" groups by FIELD and passes each value through RunSelectFormula with
            // FORMULA.
            string[] wCoded = sGroupByFieldName.Split("|".ToCharArray());
            string tempGroupByFieldName = sGroupByFieldName;

            if (wCoded.Length > 1)
            {
                tempGroupByFieldName = wCoded[0];
                sCodedGroupByFieldName = tempGroupByFieldName;
                sFormula = wCoded[1];
            }
            tempGroupByFieldName = String.Format("{0}{1}.{2}", _tablePrefix, revFilterExpr.PrimaryTableName, tempGroupByFieldName);

            sOriginalGroupByFields.Add(tempGroupByFieldName);

            if ((spriKey.Length) > 0)
            { spriKey += ","; };
            spriKey += tempGroupByFieldName;
            //Open a query def of type QueryDef2 for view support
            IQueryDef2 queryDef = workspace.CreateQueryDef() as IQueryDef2;

            queryDef.Tables = revFilterExpr.Tables;

            // Column order is primary key, group field, then aggregate fields. The reads below
            // depend on exactly this order.
            queryDef.SubFields = String.Format("{0},{1}",
                                                spriKey,
                                                sAggregateFields);

            queryDef.WhereClause = revFilterExpr.WhereClause;


            ICursor pCursor = queryDef.Evaluate();
            IRow pRow;

            //lists to parse aggregates into grouped summaries
            //map of HK primary key to grouping fields.
            while ((pRow = pCursor.NextRow()) != null)
            {
                int fieldIndex = 0;
                string sGroupKey = string.Empty;

                //get the total for the row
                int iRowCount = Convert.ToInt32(pRow.get_Value(fieldIndex++));

                //record all the groupby fields
                for (int i = 1; i < iGroupByLen; i++)
                {
                    if (sGroupKey.Length > 0)
                        sGroupKey += ",";

                    string gKey = (pRow.get_Value(fieldIndex++)).ToString();
                    if (sCodedGroupByFieldName.Length > 0)
                    {
                        gKey = revSchema.RunSelectFormula(gKey, sFormula);
                    }

                    sGroupKey += gKey;
                }
                // Only the first row per primary key supplies aggregate values. Later rows with
                // the same key, such as those repeated by joins, only bump the counter.
                if (!idictRowCount.ContainsKey(iRowCount))
                {
                    //record the aggregate field values, the count field value goes in the last spot
                    int[] temp = new int[iAggregateSize];
                    for (int i = 0; i < iAggregateSize; i++)
                    {
                        // Aggregate columns must convert to Int32. The last slot starts at 0 and
                        // is incremented on the next line.
                        temp[i] = (i == (iAggregateSize - 1)) ? 0 : Convert.ToInt32(pRow.get_Value(fieldIndex++));
                    }

                    idictRowCount.Add(iRowCount, new AggregateResults(sGroupKey, temp));

                }

                idictRowCount[iRowCount].Totals[(iAggregateSize) - 1]++;

                ArcObjectsCOMHelper.ReleaseComObject(ref pRow);

            }

            ArcObjectsCOMHelper.ReleaseComObject(ref pCursor);
            ArcObjectsCOMHelper.ReleaseComObject(ref queryDef);

            IDictionary<string, int[]> idictAggregateRowCount = new SortedDictionary<string, int[]>();

            //order the grouped results
            // Iterate over the categorized aggregate counters, and group them together by key value.

            foreach (int icategorizedcounter in idictRowCount.Keys)
            {
                string key = idictRowCount[icategorizedcounter].Group;

                if (idictAggregateRowCount.ContainsKey(key))
                {
                    for (int i = 0; i < iAggregateSize; i++)
                        idictAggregateRowCount[key][i] += idictRowCount[icategorizedcounter].Totals[i];
                }
                else
                {
                    // The first key's Totals array is stored as is, so later sums for the same
                    // group are added into that array.
                    idictAggregateRowCount.Add(key, idictRowCount[icategorizedcounter].Totals);
                }
            }



            return idictAggregateRowCount;
        }
        /// <summary>
        /// Queries a stand-alone table for distinct entries and returns them in order.
        /// </summary>
        /// <remarks>Ordering results are dependent on the workspace, as with the case of Null valued fields.</remarks>
        /// <param name="tableName">value of type 'String' representing the name of the table to query.</param>
        /// <param name="fieldName">value of type 'String' representing the field to pull distinct entries from</param>
        /// <param name="totalCount">value output of type 'int' representing the total number of entries returned. Reference parameter.</param>
        /// <returns>A list of type 'String' containing the distinct entries, in order.</returns>
        IList<string> ITableQueryHelper.QueryDistinctValues(string tableName, string fieldName, out int totalCount)
        {
            LogDiagnostics();

            if (_workspace is IVersion)
            {
                ((IVersion)_workspace).RefreshVersion();
            }

            IFeatureWorkspace workspace = _workspace as IFeatureWorkspace;
            if (workspace == null)
            {
                throw new ReviewerServerException(-1, "Error configuring Reviewer Dashboard workspace: Cannot open a FeatureWorkspace to perform spatial queries");
            }
            //Open a query def of type QueryDef2 for view support
            IQueryDef2 queryDef = workspace.CreateQueryDef() as IQueryDef2;
            if (queryDef == null)
            {
                throw new ReviewerServerException(-1, "Error configuring Reviewer Dashboard workspace: Cannot open a FeatureWorkspace to perform spatial queries");
            }

            // Table names here are passed without the owner prefix, which is added here.
            queryDef.Tables = string.Format(@"{0}{1}", _tablePrefix, tableName);
            queryDef.SubFields = fieldName;
            queryDef.PrefixClause = "Distinct";
            queryDef.PostfixClause = "order by " + fieldName;

            IList<string> reval = new List<string>();
            ICursor pCursor = queryDef.Evaluate();
            IRow pRow;
                        totalCount = 0;
            while ((pRow = pCursor.NextRow()) != null)
            {
                object value = pRow.get_Value(0);

                // Null values are skipped and not counted, so totalCount always equals the length
                // of the returned list.
                if (!(value is DBNull))
                {
                    totalCount++;
                    reval.Add(value.ToString());
                    ArcObjectsCOMHelper.ReleaseComObject(ref pRow);
                }
            }
            ArcObjectsCOMHelper.ReleaseComObject(ref pCursor);
            return reval;
        }
        /// <summary>
        /// Returns all the custom field names from the reviewer database.
        /// </summary>
        /// <param name="revSchema">Reviewer Schema</param>
        IList<string> ITableQueryHelper.GetCustomFieldNames(IReviewerSchema revSchema)
        {
            int totalCount;
            IList<string> fieldList =
                ((ITableQueryHelper)this).QueryDistinctValues("REVADMINCUSTOMFIELDS", "NAME", out totalCount).Select(
                    customFieldName =>
                    {
                        // Upper-cased so GetCustomFields can compare them with upper-cased column
                        // names.
                        return customFieldName.ToUpper();
                    }).ToList();

            if (revSchema != null)
                revSchema.CustomFieldNames = fieldList;

            return fieldList;
        }
        /// <summary>
        /// Inspects the table to return all the columns. 
        /// This prevents hand coding custom fields, for field selections.
        /// 
        /// Includes the table prefix in the dictionary value for use with Geodatabase filters.
        /// </summary>
        /// <param name="revSchema">Reviewer Schema</param>
        Dictionary<string, Type> ITableQueryHelper.GetCustomFields(IReviewerSchema revSchema)
        {
            Dictionary<string, Type> fieldList = new Dictionary<string, Type>();
            IList<string> customFieldNames = ((ITableQueryHelper)this).GetCustomFieldNames(revSchema);
            ITable mainTable = OpenTable("REVTABLEMAIN");
            for (int i = 0; i < mainTable.Fields.FieldCount; i++)
            {
                IField myField = mainTable.Fields.get_Field(i);
                // Matching ignores case. Keys in the result are stored upper-case.
                if (customFieldNames.Contains(myField.Name.ToUpper()))
                {
                    fieldList.Add(myField.Name.ToUpper(), GetTypeFromESRIType(myField.Type));
                }
            }

            if (revSchema != null)
                revSchema.CustomFields = fieldList;

            return fieldList;
        }

        #endregion ITableQueryHelper Members

        #region Public Properties
        /// <summary>
        /// Read-only property interpreted by consumers of the table query helper, describing the workspace owner prefix
        /// IE: REVERIFIER.* viewname - returns
        /// passes. Should be suffixed with a '.'.
        /// </summary>
        string ITableQueryHelper.TablePrefix { get { return _tablePrefix; } }


        #endregion Public Properties

        #region Private Functions
        /// <summary>
        /// Converts a type from the Geodatabase to type usable in c#.
        /// </summary>
        /// <param name="eFieldType">Geodatabase.esriFieldType referencing the Geodatabase type</param>
        private Type GetTypeFromESRIType(esriFieldType eFieldType)
        {
            // Field types not listed below fall back to Int32.
            Type fieldType = typeof(Int32);
            switch (eFieldType)
            {
                case esriFieldType.esriFieldTypeInteger:
                case esriFieldType.esriFieldTypeOID:
                    {
                        fieldType = typeof(Int32);
                        break;
                    }
                case esriFieldType.esriFieldTypeString:
                case esriFieldType.esriFieldTypeGUID:
                case esriFieldType.esriFieldTypeGlobalID:
                    {
                        fieldType = typeof(string);
                        break;
                    }
                case esriFieldType.esriFieldTypeDouble:
                    {
                        fieldType = typeof(double);
                        break;
                    }
                case esriFieldType.esriFieldTypeDate:
                    {
                        fieldType = typeof(DateTime);
                        break;
                    }
                case esriFieldType.esriFieldTypeGeometry:
                    {
                        // Geometry fields are reported as byte.
                        fieldType = typeof(byte);
                        break;

                    }
                case esriFieldType.esriFieldTypeSingle:
                    {
                        fieldType = typeof(float);
                        break;
                    }
            }
            return fieldType;
        }
        /// <summary>
        /// Opens a Geodatabase table.
        /// </summary>
        /// <param name="tableName">value of type 'String' representing the table to open.</param>
        /// <returns>An ITable (Geodatabas) object representing the opened table.</returns>
        private ITable OpenTable(string tableName)
        {
            //recreate the tableName attribute that includes the user owner prefix
            //find any matches to the "real" table name
            IEnumDatasetName enumDSetName = _workspace.get_DatasetNames(esriDatasetType.esriDTTable);
            enumDSetName.Reset();
            IDatasetName wReviewerMetaTable = enumDSetName.Next();
            while (wReviewerMetaTable != null)
            {
                // Any dataset whose name contains tableName, ignoring case, is accepted. The table
                // opened is then prefix plus the name as passed, not the name matched.
                if (wReviewerMetaTable.Name.ToLower().Contains(tableName.ToLower()))
                {
                    return ((IFeatureWorkspace)_workspace).OpenTable(_tablePrefix + tableName);
                }
                wReviewerMetaTable = enumDSetName.Next();
            }
            throw new ReviewerServerException(-1, (String.Format("Error opening table '{0}' from workspace '{1}'. Table could not be found.", tableName, _workspace.PathName)));
        }
        #endregion Private Functions

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            ArcObjectsCOMHelper.FinalReleaseComObject(ref _workspace);
            _workspace = null;

            // Drops the shared static log for every instance, not only this one.
            if (_DiagLog != null)
                _DiagLog = null;
        }

        #endregion


        /// <summary>
        /// Initializes the service diagnostics driver class.
        /// </summary>
        private void InitializeDiagnostics()
        {
            // Clear mode deletes any earlier log file on Initialize. SaveOnUpdate rewrites the
            // whole file after every AddStats.
            _DiagLog = new DiagnosticLog(true);

            System.Uri path = new Uri(System.Reflection.Assembly.GetAssembly(typeof(TableQueryHelper)).CodeBase);
            string localPath = System.IO.Path.GetDirectoryName(path.LocalPath);

            _DiagLog.OutputFolder = "C:\\PLTS\\Tahiti\\bin";
            _DiagLog.SaveOnUpdate = true;

            _DiagLog.Initialize();
        }



        /// <summary>
        /// Calls the diagnostic log driver, to write to file the current diagnostic properties of the service.
        /// </summary>
        private void LogDiagnostics()
        {
            LogDiagnostics(string.Empty);
        }

        /// <summary>
        /// Calls the diagnostic log driver, to write to file the current diagnostic properties of the service.
        /// </summary>
        private void LogDiagnostics(string sLabel)
        {
            if (_DiagLog != null)
            {
                // Frame 1 is the direct caller, whose method name prefixes the label.
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace();
                _DiagLog.AddStats(String.Format("{0} {1}",
                                                st.GetFrame(1).GetMethod().Name,
                                                sLabel));
            }
        }

        // temporary structure for lumping up individual results with their 
        // output by primary key (for reviewer items)
        private class AggregateResults
        {
            public string Group;
            public int[] Totals;

            public AggregateResults(string Group, int[] Totals)
            {
                this.Group = Group;
                this.Totals = Totals;
            }

        }
    }

}
