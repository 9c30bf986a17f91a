/*
 * Reads Reviewer results and related rows from a geodatabase workspace and turns them into
 * ReviewerResult objects. Configure must run first: it stores the workspace, records its DBMS kind
 * and derives the table prefix that every later query puts before Reviewer table names. Each query
 * method refreshes a versioned workspace and turns the caller's filter collection into an
 * IRevFilter list through FilterListFactory. It then lets FilterExpression build the tables, where
 * and postfix clauses for an IQueryDef2 and reads the cursor. CreateReviewerResult and AddGeometry
 * copy row values onto ReviewerResult properties by reflection through the shared
 * column-to-property map. COM objects met along the way are released through ArcObjectsCOMHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Framework.Engine.Utilities;
using ESRI.ReviewerServer.Framework.Engine.DatabaseSchema;
using ESRI.ReviewerServer.Framework.Engine.Filters;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System.Reflection;
using System.Data;

namespace ESRI.ReviewerServer.Browser.Engine
{
    #region ITableBrowserHelper Members

    #region public ITableBrowserHelper methods

    /// <summary>
    /// Holds one workspace per instance, set by Configure. Dispose and the finalizer release it.
    /// </summary>
    public class TableBrowserHelper : ITableBrowserHelper, IDisposable
    {
        #region Private members

        // ModelEngine only accepts field names in the database.
        private static IDictionary<string, string> databasePropertyMap = new Dictionary<string, string>
        {
            {"recordid", "RecordId"},
            {"objectid", "ObjectId"},
            {"subtype", "Subtype"},
            {"reviewercategory", "ReviewerCategory"},
            {"category", "Category"},
            {"reviewercode", "ReviewerCode"},
            {"sessionid", "SessionId"},
            {"checktitle", "Checktitle"},
            {"origintable", "OriginTable"},
            {"origincheck", "OriginCheck"},
            {"notes", "Notes"},
            {"parameters", "Parameters"},
            {"severity", "Severity"},
            {"reviewstatus", "ReviewStatus"},
            {"identifier", "Identifier"},
            {"reviewtechnician", "ReviewTechnician"},
            {"reviewdate", "ReviewDate"},
            {"correctiontechnician", "CorrectionTechnician"},
            {"correctiondate", "CorrectionDate"},
            {"correctionstatus", "CorrectionStatus"},
            {"verificationtechnician", "VerificationTechnician"},
            {"verificationdate", "VerificationDate"},
            {"verificationstatus", "VerificationStatus"},
            {"qc_grid", "QcGrid"},
            {"checkrunid", "CheckrunId"},
            {"geometrytype", "GeometryType"},
            {"customfields", "CustomFields"},
            {"reviewdateutc", "ReviewDateUtc"},
            {"correctiondateutc", "CorrectionDateUtc"},
            {"verificationdateutc", "VerificationDateUtc"},
            {"oid", "Oid"},
            {"linkguid", "LinkGUID"},
            {"id", "Id"},
            {"shape", "Shape"},
            {"lifecyclestatus", "LifeCycleStatus"},
            {"lifecyclephase", "LifeCyclePhase"}
        };
        private IWorkspaceFactory _wkspFactory;
        /// <summary>
        /// Set only by Configure. Every query method dereferences it, so calling one before
        /// Configure fails with a null reference.
        /// </summary>
        private IWorkspace _workspace;
        /// <summary>
        /// Ends in a dot, such as "owner.", and is put directly before a table name, giving
        /// "owner.REVTABLEMAIN".
        /// </summary>
        private string _tablePrefix;
        #endregion

        #region Constructor
        /// <summary>
        /// General purpose ReviewMap data table browser
        /// </summary>
        public TableBrowserHelper()
        {
        }

        /// <summary>
        /// Releases any COM references still held. Dispose nulls _workspace, so after Dispose only
        /// the factory is handled here.
        /// </summary>
        ~TableBrowserHelper()
        {
            if (_workspace != null)
            {
                ArcObjectsCOMHelper.ReleaseComObject(ref _workspace);
            }
            if (_wkspFactory != null)
            {
                ArcObjectsCOMHelper.ReleaseComObject(ref _wkspFactory);
            }
            _workspace = null;
            _wkspFactory = null;
        }

        public esriConnectionDBMS WorkspaceConnectionDBMS { get; private set; }

        /// <summary>
        /// Reports true whenever the DBMS is unknown. Configure sets that value for any workspace
        /// that does not implement IDatabaseConnectionInfo2, not only for file geodatabases.
        /// </summary>
        public bool WorkspaceIsFileGDB
        {
            get
            {
                if (WorkspaceConnectionDBMS == esriConnectionDBMS.esriDBMS_Unknown)
                {
                    return true;
                }
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Initializes the review data table browser engine by providing the necessary
        /// information about the production review database
        /// </summary>
        /// <param name="workspace">A workspace represents the reference for both the Geodatabase and the ReviewMap tables for QAQC</param>
        void ITableBrowserHelper.Configure(IWorkspace workspace)
        {
            if (workspace == null)
            {
                throw new ArgumentNullException("workspace");
            }

            // A workspace without connection info is recorded as esriDBMS_Unknown.
            // WorkspaceIsFileGDB and FilterExpression both read this value.
            IDatabaseConnectionInfo2 conInfo = workspace as IDatabaseConnectionInfo2;
            if (conInfo == null)
            {
                WorkspaceConnectionDBMS = esriConnectionDBMS.esriDBMS_Unknown;
            }
            else
            {
                WorkspaceConnectionDBMS = conInfo.ConnectionDBMS;
            }
            _workspace = workspace;

            // Finds the main Reviewer table among the workspace's tables to learn the owner or
            // schema qualifier used for all Reviewer tables.
            IEnumDatasetName enumTables = _workspace.get_DatasetNames(esriDatasetType.esriDTTable);
            enumTables.Reset();
            IDatasetName pdsName = enumTables.Next();
            while (pdsName != null)
            {
                if (pdsName.Name.EndsWith("REVTABLEMAIN", StringComparison.CurrentCultureIgnoreCase))
                {
                    // "db.owner.REVTABLEMAIN" gives "owner.", and "owner.REVTABLEMAIN" gives
                    // "owner.". An unqualified name leaves the prefix unset. The search stops at
                    // the first matching table in every case.
                    string[] names = pdsName.Name.Split('.');
                    if (names.Length == 3)
                    {
                        _tablePrefix = names[1] + ".";
                        break;
                    }
                    else if (names.Length == 2)
                    {
                        _tablePrefix = names[0] + ".";
                        break;
                    }
                    break;
                }
                pdsName = enumTables.Next();
            }
            if (_tablePrefix == string.Empty)
            {
                throw new Exception(ReviewerServerResources.UnableToGetReviewerTables);
            }
        }

        /// <summary>
        /// Get a list of defined custom fields.
        /// </summary>
        /// <returns></returns>
        IList<string> ITableBrowserHelper.GetCustomFieldNames()
        {
            // Reads NAME from every row of the admin custom-field table. Names are upper-cased so
            // that later comparisons ignore case.
            IList<string> lst = QueryDistinctValues<string>("NAME", "REVADMINCUSTOMFIELDS", "1=1");
            IList<string> returnLst = new List<string>();
            foreach (string value in lst)
            {
                returnLst.Add(value.ToUpper());
            }
            return returnLst;
        }

        /// <summary>
        /// Gets the dictionary of available custom fields in the Reviewer database, 
        /// by inspecting the field names of the Review Main table that is not defined in 
        /// the Base Schema. Dictionary value pair: fieldname=fieldtype
        /// </summary>
        /// <returns>Dictionary of all defined custom fields</returns>
        Dictionary<string, esriFieldType> ITableBrowserHelper.GetCustomFields()
        {
            Dictionary<string, esriFieldType> customFields = new Dictionary<string, esriFieldType>();
            // Custom fields are the main table's columns whose upper-cased name appears in the
            // admin list. Two columns that differ only in case would make Dictionary.Add throw on
            // the repeated key.
            IList<string> customFieldNames = ((ITableBrowserHelper)this).GetCustomFieldNames();
            ITable table = OpenTable("REVTABLEMAIN");
            for (int ct = 0; ct < table.Fields.FieldCount; ct++)
            {
                IField fld = table.Fields.get_Field(ct);
                if (customFieldNames.Contains(fld.Name.ToUpper()))
                {
                    customFields.Add(fld.Name.ToUpper(), fld.Type);
                }
            }
            return customFields;
        }

        /// <summary>
        /// Gets the customized table prefix String.
        /// </summary>
        string ITableBrowserHelper.TablePrefix
        {
            get
            {
                return _tablePrefix;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Opens the table by prefix plus the given name only if some dataset name contains that
        /// name, ignoring case. For example, "REVTABLEMAIN" matches "owner.REVTABLEMAIN". If none
        /// matches, a ReviewerServerException names the table and the workspace path.
        /// </summary>
        ITable OpenTable(string tableName)
        {
            IEnumDatasetName enumTables = _workspace.get_DatasetNames(esriDatasetType.esriDTTable);
            enumTables.Reset();
            IDatasetName pdsName = enumTables.Next();
            while (pdsName != null)
            {
                if (pdsName.Name.ToLower().Contains(tableName.ToLower()))
                {
                    return (_workspace as IFeatureWorkspace).OpenTable(_tablePrefix + tableName);
                }
                pdsName = enumTables.Next();
            }
            throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.ErrorOpeningTable, tableName, _workspace.PathName), null);
        }

        /// <summary>
        /// Queries the distinct values list of T
        /// </summary>
        /// <typeparam name="T">Type of the return list of distinct values</typeparam>
        /// <param name="fieldName">fieldName to query distinct values on</param>
        /// <param name="tableName">The table that has the fieldName</param>
        /// <param name="sWhereClause">Any defined where clause for the query</param>
        /// <returns>List of field values of the distinct type T</returns>
        IList<T> QueryDistinctValues<T>(string fieldName, string tableName, string sWhereClause = "1=1")
        {
            // Refreshing a versioned workspace lets the query read the version's current state
            // rather than the state it had when opened.
            if (_workspace is IVersion)
            {
                ((IVersion)_workspace).RefreshVersion();
            }
            ITable table = OpenTable(tableName);

            IQueryFilter qf = null;
            ICursor cursor = null;

            IList<T> lstDistinct = new List<T>();
            int fieldIndex = table.Fields.FindField(fieldName);
            // A missing field skips the search, so the method returns an empty list.
            if (fieldIndex != -1) // Make sure the field exists
            {
                // SubFields limits the cursor to the one requested column. Each non-null value is
                // cast to T and added in cursor order. A value of another type makes the cast
                // throw InvalidCastException.
                qf = new QueryFilterClass() { WhereClause = sWhereClause, SubFields = fieldName };
                cursor = table.Search(qf, false);
                IRow row;
                while ((row = cursor.NextRow()) != null)
                {
                    object value = row.get_Value(fieldIndex);
                    if (value != null)
                    {
                        lstDistinct.Add((T)value);
                        ArcObjectsCOMHelper.ReleaseComObject(ref row);
                    }
                }
                ArcObjectsCOMHelper.ReleaseComObject(ref cursor);
            }
            ArcObjectsCOMHelper.ReleaseComObject(ref table);
            if (qf != null)
            {
                ArcObjectsCOMHelper.ReleaseComObject(ref qf);
            }
            if (cursor != null)
            {
                ArcObjectsCOMHelper.ReleaseComObject(ref cursor);
            }
            return lstDistinct;
        }

        /// <summary>
        /// Besides returning the custom field names, stores them on the schema when one is given.
        /// Other schema consumers then see the same list.
        /// </summary>
        IList<string> GetCustomFieldNames(IReviewerSchema revSchema)
        {
            IList<string> customFieldNames = ((ITableBrowserHelper)this).GetCustomFieldNames();
            if (revSchema != null)
            {
                revSchema.CustomFieldNames = customFieldNames;
            }
            return customFieldNames;
        }

        /// <summary>
        /// Returns null when the collection is null or does not implement IRevFilterListAccessor.
        /// Otherwise the accessor builds the list from the custom field names, the collection's
        /// ReviewerTable, the DBMS kind and the optional include and exclude table names.
        /// </summary>
        IList<IRevFilter> FilterListFactory(IRevFilterCollection revFilterCollection, IReviewerSchema revSchema, string sIncludeTableName = null, string sExcludeTableName = null)
        {
            if (revFilterCollection == null)
            {
                return null;
            }
            IRevFilterListAccessor accessor = revFilterCollection as IRevFilterListAccessor;
            if (accessor != null)
            {
                return accessor.GetRevFilterList(GetCustomFieldNames(revSchema), (revFilterCollection as RevFilterCollection).ReviewerTable != null ? (revFilterCollection as RevFilterCollection).ReviewerTable : null, WorkspaceConnectionDBMS, sIncludeTableName, sExcludeTableName);

            }
            return null;
        }

        /// <summary>
        /// Uses FinalReleaseComObject and then nulls the field. The finalizer then skips the
        /// workspace, so it is not released twice.
        /// </summary>
        void IDisposable.Dispose()
        {
            ArcObjectsCOMHelper.FinalReleaseComObject(ref _workspace);
            _workspace = null;
        }

        // Legacy
        IList<IRow> ITableBrowserHelper.QueryRows(string queryTableName, IRevFilterCollection filterCollection, string sortBy, IReviewerSchema revSchema)
        {
            // Passes an empty join type, which leaves the join choice to FilterExpression.
            return ((ITableBrowserHelper)this).QueryRows(queryTableName, filterCollection, sortBy, revSchema, string.Empty);
        }

        IList<IRow> ITableBrowserHelper.QueryRows(string queryTableName, IRevFilterCollection filterCollection, string sortBy, IReviewerSchema revSchema, string sAnsiJoinType)
        {
            IList<IRow> lstRows = new List<IRow>();
            if (_workspace is IVersion)
            {
                ((IVersion)_workspace).RefreshVersion();
            }
            IFeatureWorkspace iFeatureWorkspace = _workspace as IFeatureWorkspace;
            if (iFeatureWorkspace == null)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.ErrorDashboardWorkspace, null);
            }
            // queryTableName may list several tables separated by commas, for example
            // "REVTABLEMAIN,REVCHECKRUNTABLE". Each name must exist in the schema or the first
            // unknown one throws.
            string[] queryTableNameList = queryTableName.Split(",".ToCharArray());

            // Verify that all queryTableNameList are valid tables in the schema
            foreach (string sQueryTableName in queryTableNameList.Where(sQueryTableName => revSchema.GetDataTable(sQueryTableName) == null))
            {
                throw new ReviewerServerException(-1, string.Format(ReviewerServerResources.TableNotInReviewerSchema, sQueryTableName), null);
            }
            if (filterCollection == null)
            {
                // With no filters given, a collection is built on the first listed table, so the
                // query still has a base table.
                filterCollection = new RevFilterCollection(revSchema.GetDataTable(queryTableNameList[0]));
            }
            IList<IRevFilter> lst = FilterListFactory(filterCollection, revSchema);
            // FilterExpression joins the listed tables with the given ANSI join type and sorts
            // ascending by sortBy. There is no paging here: every matching row is read.
            FilterExpression FE = new FilterExpression(queryTableName, revSchema, lst, WorkspaceConnectionDBMS, _tablePrefix, sAnsiJoinType);
            FE.OrderByField = sortBy;
            FE.OrderDesc = false;

            IQueryDef2 queryDef = iFeatureWorkspace.CreateQueryDef() as IQueryDef2;
            queryDef.Tables = FE.Tables;
            queryDef.WhereClause = FE.WhereClause;
            queryDef.PostfixClause = FE.PostfixClause;
            ICursor cursor = queryDef.Evaluate();
            IRow row;
            while ((row = cursor.NextRow()) != null)
            {
                // Rows are not released here. They are returned to the caller, while only the
                // cursor and query definition are released below.
                lstRows.Add(row);
            }
            ArcObjectsCOMHelper.ReleaseComObject(ref cursor);
            ArcObjectsCOMHelper.ReleaseComObject(ref queryDef);

            return lstRows;
        }

        IList<IReviewerResult> ITableBrowserHelper.QuerySpatialReviewerResults(int pageSize, int pageNumber, IRevFilterCollection filterCollection, string sortBy, bool sortDescending, IReviewerSchema revSchema)
        {
            if (_workspace is IVersion)
            {
                ((IVersion)_workspace).RefreshVersion();
            }
            IFeatureWorkspace iFeatureWorkspace = _workspace as IFeatureWorkspace;
            if (iFeatureWorkspace == null)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.ErrorDashboardWorkspace, null);
            }
            // The spatial query needs at least one spatial table and a relation between the main
            // table and the first spatial table. Either one missing throws.
            if (revSchema.SpatialTables.Count <= 0)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.MissingReviewerSpatialTables, null);
            }
            IList<string> customFields = GetCustomFieldNames(revSchema);
            string sMainTable = revSchema.MainTable.TableName;
            string sSpatialTable = revSchema.SpatialTables[0].TableName;
            if (revSchema.GetRelation(sMainTable, sSpatialTable) == null)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.ErrorConfiguringSpatialRelationship, null);
            }
            // The spatial filter is evaluated against the workspace of the Reviewer feature
            // dataset, opened under the same table prefix.
            IFeatureDataset iFDset = iFeatureWorkspace.OpenFeatureDataset(string.Format("{0}{1}", _tablePrefix, revSchema.FeatureDatasetForSpatial));
            IFeatureWorkspace iFWorkspace = iFDset.Workspace as IFeatureWorkspace;
            if (filterCollection == null)
            {
                filterCollection = new RevFilterCollection();
            }
            IList<IRevFilter> filterList = FilterListFactory(filterCollection, revSchema);
            FilterExpression fe = new FilterExpression(sMainTable, revSchema, filterList, WorkspaceConnectionDBMS, _tablePrefix);
            fe.OrderByField = sortBy;
            fe.OrderDesc = sortDescending;
            fe.PageNumber = pageNumber;
            fe.PageSize = pageSize;
            // Adds the spatial part of the filters to fe. Paging and sorting are then applied by
            // GetOnePageTabularRecords.
            fe.ProcessSpatialFilter(iFWorkspace);

            return GetOnePageTabularRecords(iFeatureWorkspace, fe, customFields, pageSize, pageNumber, sortBy, sortDescending, revSchema);
        }

        /// <summary>
        /// Fills geometry on results by searching each spatial table in schema order for rows whose
        /// LinkGUID is among the result Ids.
        /// </summary>
        private void SubGeometries(IList<IReviewerResult> lstReviewerResult, IFeatureWorkspace iFeatureWorkspace, IReviewerSchema revSchema)
        {
            //Query the subGeometries for the query result, linking them by LinkGUID.
            IList<object> LinkGuids = lstReviewerResult.Select(revResult => (object)revResult.Id).ToList();

            IList<IRevFilter> lst = new List<IRevFilter>();
            // One attribute-list filter on LinkGUID selects every spatial row for the whole page
            // in a single query per table.
            lst.Add(new RevFilterAttributeList("LinkGUID", LinkGuids));

            bool found = false;
            foreach (DataTable dtSpatialTable in revSchema.SpatialTables)
            {
                FilterExpression spatialQuery = new FilterExpression(dtSpatialTable.TableName, revSchema, lst, WorkspaceConnectionDBMS, _tablePrefix);
                IQueryDef2 queryDef = iFeatureWorkspace.CreateQueryDef() as IQueryDef2;
                queryDef.Tables = spatialQuery.Tables;
                queryDef.WhereClause = spatialQuery.WhereClause;
                ICursor cursor = queryDef.Evaluate();
                IRow row;
                int iLinkGuid = cursor.Fields.FindField("LinkGuid");
                while ((row = cursor.NextRow()) != null)
                {
                    string linkGuid = Convert.ToString(row.get_Value(iLinkGuid));
                    // A spatial row whose LinkGUID matches no result is skipped. Its row is still
                    // released below.
                    ReviewerResult revResult = ReviewerResult.FindResultByLinkGuid(linkGuid, lstReviewerResult);
                    if (revResult != null)
                    {
                        revResult = AddGeometry(revResult, row);
                        // Once Geometry is retreived for a unique linkguid, 
                        // dont retrieve any furthe rgp for the same linkguid
                        LinkGuids.Remove(linkGuid);
                        // found turns true once no pending keys remain. The loop then stops after
                        // the current table instead of querying the remaining spatial tables.
                        found = LinkGuids.Count == 0;
                    }
                    ArcObjectsCOMHelper.ReleaseComObject(ref row);
                }
                ArcObjectsCOMHelper.ReleaseComObject(ref cursor);
                ArcObjectsCOMHelper.ReleaseComObject(ref queryDef);
                if (found)
                {
                    break;
                }
            }
        }

        IList<IReviewerResult> ITableBrowserHelper.QueryNonSpatialReviewerResults(int pageSize, int pageNumber, IRevFilterCollection filterCollection, string sortBy, bool sortDescending, IReviewerSchema revSchema)
        {
            if (_workspace is IVersion)
            {
                ((IVersion)_workspace).RefreshVersion();
            }
            IFeatureWorkspace iFeatureWorkspace = _workspace as IFeatureWorkspace;
            if (iFeatureWorkspace == null)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.ErrorDashboardWorkspace, null);
            }
            if (revSchema.SpatialTables.Count <= 0)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.MissingReviewerSpatialTables, null);
            }
            IList<string> customFields = GetCustomFieldNames(revSchema);

            //(Refactor if causes performance issue) Querying against both the main and spatial table seems necessary to query 
            // both tabular attributes and geometries at the same time
            string sMainTable = revSchema.MainTable.TableName;
            string sSpatialTable = revSchema.SpatialTables[0].TableName;
            if (revSchema.GetRelation(sMainTable, sSpatialTable) == null)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.ErrorConfiguringSpatialRelationship, null);
            }

            IFeatureDataset iFDset = iFeatureWorkspace.OpenFeatureDataset(string.Format("{0}{1}", _tablePrefix, revSchema.FeatureDatasetForSpatial));
            IFeatureWorkspace iFWorkspace = iFDset.Workspace as IFeatureWorkspace;
            if (filterCollection == null)
            {
                filterCollection = new RevFilterCollection();
            }
            IList<IRevFilter> filterList = FilterListFactory(filterCollection, revSchema);
            // Non-spatial results are those whose REVIEWERCATEGORY is not 1. This filter is
            // appended to the caller's filters, and no spatial filter is processed.
            filterList.Add(new RevFilterAttribute(sMainTable, "REVIEWERCATEGORY", "REVIEWERCATEGORY <> 1"));
            FilterExpression fe = new FilterExpression(sMainTable, revSchema, filterList, WorkspaceConnectionDBMS, _tablePrefix);
            fe.OrderByField = sortBy;
            fe.OrderDesc = sortDescending;
            fe.PageNumber = pageNumber;
            fe.PageSize = pageSize;

            return GetOnePageTabularRecords(iFeatureWorkspace, fe, customFields, pageSize, pageNumber, sortBy, sortDescending, revSchema);
        }

        /// <summary>
        /// Reads one page of results from the query. With a select prefix, the first pass only
        /// collects keys from column 0, and a second query on the main table by RecordID builds the
        /// results in the requested order. Any exception makes the method return null instead of
        /// throwing.
        /// </summary>
        private IList<IReviewerResult> GetOnePageTabularRecords(IFeatureWorkspace iFeatureWorkspace, FilterExpression filterExpression, IList<string> lstCustFields, 
            int pageSize, int pageNumber, string sortBy, bool sortDescending, IReviewerSchema revSchema)
        {
            IList<IReviewerResult> lstReviewerResult = new List<IReviewerResult>();
            IList<object> lstLinkGuid = new List<object>();

            string sMainTable = revSchema.MainTable.TableName;
            IQueryDef2 queryDef = iFeatureWorkspace.CreateQueryDef() as IQueryDef2;
            queryDef.Tables = filterExpression.Tables;
            queryDef.WhereClause = filterExpression.WhereClause;
            queryDef.PostfixClause = filterExpression.PostfixClause;
            
            bool hasSelectPrefix = !string.IsNullOrEmpty(filterExpression.SelectPrefix);
            if (hasSelectPrefix)
            {
                // The select prefix is placed before "*" in the select list, so the first column
                // of each row is the key gathered below.
                queryDef.SubFields = filterExpression.SelectPrefix + " *";
            }
            try
            {
                // Pages are zero-based. With pageSize 25 and pageNumber 2, startIndex is 50 and
                // endIndex 25: rows 0 to 49 are skipped, rows 50 to 74 are kept, and the loop
                // stops at 25 results. A startIndex of -1 keeps rows from the first one, and an
                // endIndex of -1 removes the limit.
                int startIndex = (pageSize > 0 && pageNumber >= 0) ? pageSize * pageNumber : -1;
                int endIndex = (pageSize == 0 && pageNumber == 0) ? -1 : pageSize;

                ICursor cursor = queryDef.Evaluate();
                IRow row;
                int k = 0;
                while ((row = cursor.NextRow()) != null)
                {
                    // k is compared before it is incremented, so the row at position k is kept
                    // when k is at least startIndex.
                    if (k++ >= startIndex)
                    {
                        if (hasSelectPrefix)
                        {
                            lstLinkGuid.Add(row.get_Value(0));
                        }
                        else
                        {
                            lstReviewerResult.Add(CreateReviewerResult(row, lstCustFields));
                        }
                    }
                    ArcObjectsCOMHelper.ReleaseComObject(ref row);
                    // The stop check counts built results, or collected keys in select-prefix mode.
                    if ((endIndex >= 0) && ((hasSelectPrefix ? lstLinkGuid.Count : lstReviewerResult.Count) == endIndex))
                    {
                        break;
                    }
                }
                ArcObjectsCOMHelper.ReleaseComObject(ref cursor);
                ArcObjectsCOMHelper.ReleaseComObject(ref queryDef);

                // The second query has no paging of its own. The RecordID list already limits it
                // to the page gathered above, re-sorted by sortBy.
                if (hasSelectPrefix && lstLinkGuid.Count > 0)
                {
                    IRevFilterAttributeList revFilter = new RevFilterAttributeList("RecordID", lstLinkGuid) as IRevFilterAttributeList;
                    revFilter.TableName = sMainTable;
                    List<IRevFilter> lstRevFilter = new List<IRevFilter>();
                    lstRevFilter.Add(revFilter);
                    filterExpression = new FilterExpression(sMainTable, revSchema, lstRevFilter, WorkspaceConnectionDBMS, _tablePrefix);
                    filterExpression.OrderByField = sortBy;
                    filterExpression.OrderDesc = sortDescending;

                    queryDef = iFeatureWorkspace.CreateQueryDef() as IQueryDef2;
                    queryDef.Tables = filterExpression.Tables;
                    queryDef.WhereClause = filterExpression.WhereClause;
                    queryDef.PostfixClause = filterExpression.PostfixClause;
                    cursor = queryDef.Evaluate();
                    while ((row = cursor.NextRow()) != null)
                    {
                        lstReviewerResult.Add(CreateReviewerResult(row, lstCustFields));
                        ArcObjectsCOMHelper.ReleaseComObject(ref row);
                    }
                    ArcObjectsCOMHelper.ReleaseComObject(ref cursor);
                    ArcObjectsCOMHelper.ReleaseComObject(ref queryDef);
                }
                return lstReviewerResult;
            }
            catch (Exception)
            {
                // Callers receive null rather than an empty list or an exception when any step
                // fails, including a bad page query or a failed property conversion.
                return null;
            }
        }

        string ITableBrowserHelper.GetMapServiceQueryString(IRevFilterCollection filterCollection, IReviewerSchema revSchema)
        {
            if (_workspace is IVersion)
            {
                ((IVersion)_workspace).RefreshVersion();
            }
            IFeatureWorkspace iFeatureWorkspace = _workspace as IFeatureWorkspace;
            if (iFeatureWorkspace == null)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.ErrorDashboardWorkspace, null);
            }
            if (revSchema.SpatialTables.Count <= 0)
            {
                throw new ReviewerServerException(-1, ReviewerServerResources.MissingReviewerSpatialTables, null);
            }
            // We need the feature workspace of the spatial table
            // Assumption: Every reviewer datbase has atleast one spatial table
            // This assumption will be valid as long as time extent and spatial filters
            // are passed in as a BBOX and/or StartDate/EndDate
            IFeatureDataset iFDset = iFeatureWorkspace.OpenFeatureDataset(string.Format("{0}{1}", _tablePrefix, revSchema.FeatureDatasetForSpatial));
            // From here on, iFeatureWorkspace is the feature dataset's workspace.
            // ProcessSpatialFilter below uses it.
            iFeatureWorkspace = iFDset.Workspace as IFeatureWorkspace;

            string sMainTable = revSchema.MainTable.TableName;
            FilterExpression fe = new FilterExpression(sMainTable, revSchema, FilterListFactory(filterCollection, revSchema), WorkspaceConnectionDBMS, _tablePrefix);

            string sTables = fe.Tables;
            string sCheckRun = revSchema.CheckRunTable.TableName;
            // When the built tables do not include the check-run table, the main where clause is
            // returned directly, without spatial processing.
            if (sTables.IndexOf(sCheckRun, StringComparison.CurrentCultureIgnoreCase) < 0)
            {
                return fe.WhereClause;
            }
            // Check-run filters are first turned into a list of CHECKRUNID values read from the
            // check-run table. They are then replaced by a CHECKRUNID list filter on the main
            // table, with the check-run table passed as the excluded table. The returned clause
            // then applies them through the main table.
            IList<IRevFilter> filterList = FilterListFactory(filterCollection, revSchema, sCheckRun);
            FilterExpression feCheckRun = new FilterExpression(sCheckRun, revSchema, filterList, WorkspaceConnectionDBMS, _tablePrefix);

            IList<object> lstIDs = QueryDistinctValues<object>("CHECKRUNID", sCheckRun, feCheckRun.WhereClause);
            IList<IRevFilter> filterListMap = FilterListFactory(filterCollection, revSchema, string.Empty, sCheckRun);
            filterListMap.Add(new RevFilterAttributeList(sMainTable, "CHECKRUNID", lstIDs));
            fe = new FilterExpression(sMainTable, revSchema, filterListMap, WorkspaceConnectionDBMS, _tablePrefix);
            fe.ProcessSpatialFilter(iFeatureWorkspace);

            return fe.WhereClause;
        }

        /// <summary>
        /// Returns null for a workspace that is not versioned.
        /// </summary>
        string ITableBrowserHelper.GetVersionNameFromWorkspace()
        {
            string versionName = null;
            if (_workspace is IVersion)
            {
                versionName = (_workspace as IVersion).VersionName;
            }
            return versionName;
        }

        #endregion

        #region Shared Method

        /// <summary>
        /// Builds a ReviewerResult from one row. Each non-null column is matched to a property by
        /// the last segment of its lower-cased name. Unmapped columns go into CustomFields only
        /// when listed as custom fields, and are otherwise ignored.
        /// </summary>
        public static IReviewerResult CreateReviewerResult(IRow row, IList<string> lstCustomFields)
        {
            ReviewerResult revResult = new ReviewerResult();
            Type type = revResult.GetType();
            IFields pflds = row.Fields;
            for (int i = 0; i < pflds.FieldCount; i++)
            {
                IField fld = (IField)pflds.get_Field(i);
                object value = row.get_Value(i);
                if (value == null || value.GetType().Equals(typeof(DBNull)))
                {
                    continue; // Move on, do not set the properties for a null value
                }
                string[] temp = fld.Name.ToLower().Split(".".ToCharArray());
                string sqlServerAliasName = temp[temp.Length - 1];
                // A custom field is stored under its lower-case name, for example "myfield",
                // though it is matched against the upper-case list.
                if (!databasePropertyMap.ContainsKey(sqlServerAliasName))
                {
                    // not a known product property name, let's assume it is requested custom field
                    // Custom fields assigned to main or link table marked as QC_Grid=1
                    // return them as part of the CustomFields dictionary
                    if (lstCustomFields.Contains(sqlServerAliasName.ToUpper()))
                    {
                        revResult.CustomFields.Add(sqlServerAliasName, value);
                    }
                    continue; // Let's move on, if not a known product property name or Custom Field
                }

                // A mapped name whose property does not exist on ReviewerResult throws instead of
                // being skipped.
                PropertyInfo pi = type.GetProperty(databasePropertyMap[sqlServerAliasName]);
                if (pi == null)
                {
                    throw new Exception(ReviewerServerResources.MissingReviewerResultProperty + databasePropertyMap[sqlServerAliasName]);
                }
                object objProductPropertyName = pi.GetValue(revResult, null);
                // A value is set only when the property name equals the column segment ignoring
                // case. "qc_grid" maps to QcGrid, whose lower-case form "qcgrid" differs, so that
                // column is never set here.
                if (pi.Name.ToLower() == sqlServerAliasName.ToLower())
                {
                    // A property is set only while it still holds null, an empty string or the
                    // default int, long, Guid or short. When joined tables repeat a column, the
                    // first non-default value wins: ObjectId 5 from the first table stays when a
                    // later column brings 9. A value of the wrong type makes SetValue throw.
                    if (objProductPropertyName == null ||
                        (objProductPropertyName.GetType() == typeof(string) && string.IsNullOrEmpty((string)objProductPropertyName)) ||
                        ((objProductPropertyName.GetType() == typeof(int) ||
                        objProductPropertyName.GetType() == typeof(long) ||
                        objProductPropertyName.GetType() == typeof(Guid) ||
                        objProductPropertyName.GetType() == typeof(short)) && objProductPropertyName.Equals(Activator.CreateInstance(objProductPropertyName.GetType()))))
                    {
                        pi.SetValue(revResult, value, null);
                    }
                }
            }
            return revResult;
        }

        /// <summary>
        /// Copies every non-null column of a spatial row onto the result, overwriting earlier
        /// values. Unlike CreateReviewerResult, it matches by field alias name.
        /// </summary>
        public static ReviewerResult AddGeometry(ReviewerResult result, IRow row)
        {
            if (result == null)
            {
                return null;
            }
            for (int i = 0; i <= row.Fields.FieldCount - 1; i++)
            {
                object value = row.get_Value(i);
                if (value == null || value.GetType().Equals(typeof(DBNull)))
                {
                    continue; // Move on, do not set the properties for a null value
                }
                IField fld = (IField)row.Fields.get_Field(i);
                string alias = fld.AliasName.ToLower();
                string[] temp = alias.Split(".".ToCharArray());
                string sqlServerAliasName = temp[temp.Length - 1];

                Type type = result.GetType();
                // The map is read by indexer, so an alias segment that is not a key throws
                // KeyNotFoundException instead of being skipped.
                PropertyInfo pi = type.GetProperty(databasePropertyMap[sqlServerAliasName]);
                if (pi == null)
                {
                    throw new Exception(ReviewerServerResources.MissingReviewerResultProperty + databasePropertyMap[sqlServerAliasName]);
                }
                pi.SetValue(result, value, null);
            }
            return result;
        }

        #endregion
    }

    #endregion
}
