/*
 * Builds the SQL pieces for a query over Reviewer tables from a list of filters. It produces the
 * table list or ANSI join expression (Tables), the where clause from join conditions plus
 * attribute filters (WhereClause), an order-by postfix and a TOP prefix for paging. The
 * constructor first regroups consecutive attribute filters on the same field into OR groups.
 * ProcessSpatialFilter runs spatial filters against the schema's feature classes and turns the
 * matching keys into attribute list filters appended to that same list. The where clause is cached
 * and rebuilt lazily when _bMakeWhereClauseOnce is set, so ProcessSpatialFilter must run before
 * WhereClause or Tables are read for its results to appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ReviewerServer.Framework.Engine.DatabaseSchema;
using ESRI.ReviewerServer.Framework.Engine.Utilities;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ReviewerServer.Framework.Engine.Filters
{
    public class FilterExpression
    {
        /// <summary>
        /// Filter list after PrepareFilterList regrouping; CreateSpatialFilter appends OR groups
        /// and attribute list filters to it, and CreateAttributeWhereClause walks it in order.
        /// </summary>
        readonly IList<IRevFilter> _lstRevFilters;
        readonly StringBuilder _sbWhereClause = new StringBuilder();
        /// <summary>
        /// Join conditions for the non-ANSI mode, joined with AND; it is prepended to the attribute
        /// conditions when the where clause is rebuilt.
        /// </summary>
        readonly StringBuilder _sbJoinClause = new StringBuilder();
        /// <summary>
        /// Every table in the query, including intermediate tables; index 0 is the primary table,
        /// and Contains checks on it keep each table joined once.
        /// </summary>
        readonly IList<string> _lstTables = new List<string>();
        readonly string _tablePrefix;
        readonly string _ansiJoinType;
        readonly string _primaryTableName;
        readonly IReviewerSchema _reviewerSchema;
        readonly esriConnectionDBMS _workspaceConnectionDbms;
        /// <summary>
        /// Dirty flag: while true, the next read of WhereClause or Tables rebuilds _whereClause;
        /// JoinTable, ProcessSpatialFilter and the constructors set it.
        /// </summary>
        bool _bMakeWhereClauseOnce = true;
        bool _bQueryReturnsNoRecords;
        /// <summary>
        /// Nested ANSI join expression; stays empty until a second table is joined with a join type
        /// set, and Tables returns it instead of the plain table list once filled.
        /// </summary>
        string _ansiJoin = string.Empty;
        bool _bOrderDesc;
        string _orderByField = string.Empty;
        string _whereClause;

        /// <summary>
        /// Constructor method.
        /// </summary>
        /// <param name="sPrimaryTableName">The table name.</param>
        /// <param name="revSchema">The Reviewer schema.</param>
        /// <param name="revInFilters">The filters to be applied.</param>
        /// <param name="workspaceConnectionDbms">The DBMS connection type.</param>
        /// <param name="tablePrefix">The user's prefix.</param>
        public FilterExpression(string sPrimaryTableName, IReviewerSchema revSchema, IList<IRevFilter> revInFilters, esriConnectionDBMS workspaceConnectionDbms, string tablePrefix)
        {
            _primaryTableName = sPrimaryTableName;
            _reviewerSchema = revSchema;
            _tablePrefix = tablePrefix;
            _workspaceConnectionDbms = workspaceConnectionDbms;
            _bQueryReturnsNoRecords = false;
            _bMakeWhereClauseOnce = true;
            _orderByField = string.Empty;
            _ansiJoinType = string.Empty;
            // PrepareFilterList returns null only for a null input, so the fallback keeps later
            // loops over _lstRevFilters free of null checks.
            _lstRevFilters = PrepareFilterList(revInFilters) ?? new List<IRevFilter>();

            // Registers the primary table(s) in _lstTables, so the first name given becomes
            // PrimaryTableName.
            Init(sPrimaryTableName, revInFilters);
        }

        /// <summary>
        /// Constructor method for Ansi joins.
        /// </summary>
        /// <param name="sPrimaryTableName">The table name.</param>
        /// <param name="revSchema">The Reviewer schema.</param>
        /// <param name="revInFilters">The filters to be applied.</param>
        /// <param name="workspaceConnectionDbms">The DBMS connection type.</param>
        /// <param name="tablePrefix">The user's prefix.</param>
        /// <param name="sAnsiJoinType">The joint type.</param>
        public FilterExpression(string sPrimaryTableName, IReviewerSchema revSchema, IList<IRevFilter> revInFilters, esriConnectionDBMS workspaceConnectionDbms, string tablePrefix, string sAnsiJoinType)
        {
            _primaryTableName = sPrimaryTableName;
            _reviewerSchema = revSchema;
            _tablePrefix = tablePrefix;
            _workspaceConnectionDbms = workspaceConnectionDbms;
            _bQueryReturnsNoRecords = false;
            _bMakeWhereClauseOnce = true;
            _orderByField = string.Empty;
            // A non-empty join type makes JoinTable build an ANSI join expression instead of
            // where-clause join conditions.
            _ansiJoinType = sAnsiJoinType;
            _lstRevFilters = PrepareFilterList(revInFilters) ?? new List<IRevFilter>();
            Init(sPrimaryTableName, revInFilters);
        }

        /// <summary>
        /// Inits.
        /// </summary>
        /// <param name="sPrimaryTableName">The table name.</param>
        /// <param name="revInFilters">The filters.</param>
        void Init(string sPrimaryTableName, IList<IRevFilter> revInFilters)
        {
            // -1 leaves paging off, because SelectPrefix needs PageSize > 0 and PageNumber >= 0.
            PageNumber = -1;
            PageSize = -1;
            RecordsAlreadyRead = 0;

            if (string.IsNullOrEmpty(sPrimaryTableName))
                return;

            // A comma-separated name joins each piece in turn: for "A,B", A becomes primary and B
            // is joined to it through the schema.
            foreach (string sTable in sPrimaryTableName.Split(",".ToCharArray()))
                JoinTable(sTable);
        }

        /// <summary>
        /// Create a spatial filter.
        /// </summary>
        /// <param name="iFeatureWorkspace">The feature workspace.</param>
        public void ProcessSpatialFilter(IFeatureWorkspace iFeatureWorkspace)
        {
            // If there are no queries to perform, then set 
            // QueryReturnsNoRecords = true and return
            _bQueryReturnsNoRecords = !CreateSpatialFilter(iFeatureWorkspace);
            // Spatial hits were added to the filter list as new attribute filters, so the cached
            // where clause must be rebuilt.
            _bMakeWhereClauseOnce = true;
        }

        /// <summary>
        /// Joins the table.
        /// </summary>
        /// <param name="sJoinTable">The table.</param>
        public void JoinTable(string sJoinTable)
        {
            // Tables already present are skipped, which stops attribute filters on the same table
            // from adding duplicate join conditions.
            if (_lstTables.Contains(sJoinTable))
                return;
            _lstTables.Add(sJoinTable);
            // The first table in list is the primary table.
            if (_lstTables.Count == 1)
                return;

            string primaryTable = _lstTables[0];
            // An empty result means the two tables join directly; otherwise the named table
            // bridges them and is joined first.
            string sIntermediateTable = _reviewerSchema.HasIntermediateTable(primaryTable, sJoinTable);
            // ANSI form is used when a join type is set and either no bridging table is needed or
            // an ANSI expression already exists; a first join that needs a bridge goes through the
            // where-clause path instead.
            if (!string.IsNullOrEmpty(_ansiJoinType) && (string.IsNullOrEmpty(sIntermediateTable) || _ansiJoin.Length > 0))
            {
                if (!string.IsNullOrEmpty(sIntermediateTable))
                {
                    if (!_lstTables.Contains(sIntermediateTable))
                    {
                        _lstTables.Add(sIntermediateTable);
                        // The existing expression is wrapped in parentheses and the bridging table
                        // joined on its condition with the primary, so the target below joins from
                        // the bridge.
                        _ansiJoin = string.Format("({0}) {1} {2} on {3}", _ansiJoin, _ansiJoinType
                           , _reviewerSchema.GetFullyQualifiedTableName(_tablePrefix, sIntermediateTable), _reviewerSchema.GetJoinWhereClause(primaryTable, sIntermediateTable, _tablePrefix));
                    }
                    primaryTable = sIntermediateTable;
                }
                // With primary P joining T, the first call gives "P join-type T on cond"; a later
                // join of U gives "(P join-type T on cond) join-type U on cond2".
                _ansiJoin = string.Format("{0} {1} {2} on {3}", _ansiJoin.Length == 0 ? _reviewerSchema.GetFullyQualifiedTableName(_tablePrefix, primaryTable) : ("(" + _ansiJoin + ")")
                   , _ansiJoinType
                   , _reviewerSchema.GetFullyQualifiedTableName(_tablePrefix, sJoinTable), _reviewerSchema.GetJoinWhereClause(primaryTable, sJoinTable, _tablePrefix));
            }
            else
            {
                if (!string.IsNullOrEmpty(sIntermediateTable))
                {
                    if (!_lstTables.Contains(sIntermediateTable))
                    {
                        _lstTables.Add(sIntermediateTable);
                        // The bridge's condition is added before the target's, so the chain reads
                        // primary to bridge to target.
                        string sTempJoinClause = _reviewerSchema.GetJoinWhereClause(primaryTable, sIntermediateTable, _tablePrefix);
                        if (_sbJoinClause.Length > 0)
                            _sbJoinClause.Append(" AND ");
                        _sbJoinClause.Append(sTempJoinClause);
                    }
                    primaryTable = sIntermediateTable;
                }
                string sJoinClause = _reviewerSchema.GetJoinWhereClause(primaryTable, sJoinTable, _tablePrefix);
                if (_sbJoinClause.Length > 0)
                    _sbJoinClause.Append(" AND ");
                _sbJoinClause.Append(sJoinClause);
                // A new join condition changes the where clause, so the cache is marked for
                // rebuild.
                _bMakeWhereClauseOnce = true;
            }
        }

        /// <summary>
        /// Gets the where clause.
        /// </summary>
        /// <value>The where clause.</value>
        public string WhereClause
        {
            get
            {
                // Rebuilds only when flagged; otherwise the cached string from the last rebuild is
                // returned.
                RefreshWhereClause();
                return _whereClause;
            }
        }

        /// <summary>
        /// Gets the order by field.
        /// </summary>
        /// <value>The order by field.</value>
        public string OrderByField
        {
            get
            {
                return _orderByField;
            }
            set
            {
                // Null or empty is ignored and the previous field is kept.
                if (string.IsNullOrEmpty(value))
                    return;

                _orderByField = value;

                // See if the value is fully qualified, if not the assumption is that it is in the primary table.
                System.Data.DataTable dataTable = _reviewerSchema.GetDataTable(PrimaryTableName);
                if (dataTable != null && dataTable.Columns.IndexOf(value) < 0)
                    dataTable = null;
                if (dataTable == null)
                    dataTable = _reviewerSchema.FindTable(value);
                if (dataTable != null)
                    _orderByField = _reviewerSchema.GetFullyQualifiedFieldName(_tablePrefix, dataTable.TableName, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="FilterExpression"/> is ascending.
        /// </summary>
        /// <value><c>true</c> if ascending; otherwise, <c>false</c>.</value>
        public bool OrderDesc
        {
            get
            {
                return _bOrderDesc;
            }
            set
            {
                _bOrderDesc = value;
                // An explicit order field is kept; otherwise the first primary key column of the
                // primary table becomes the order field, so a direction alone still sorts.
                if (!string.IsNullOrEmpty(_orderByField)) return;
                System.Data.DataTable dataTable = _reviewerSchema.GetDataTable(_primaryTableName);
                // No table or no primary key leaves the order field empty, and PostfixClause then
                // returns an empty string.
                if (dataTable == null || dataTable.PrimaryKey.Count() == 0) return;
                OrderByField = dataTable.PrimaryKey[0].ColumnName;
            }
        }

        /// <summary>
        /// Rows per page; only used by SelectPrefix, where a value above zero turns paging on.
        /// </summary>
        public int PageSize { get; set; }
        public int PageNumber { get; set; }

        /// <summary>
        /// Rows the caller already has; SelectPrefix subtracts it from the rows needed to reach the
        /// end of the current page.
        /// </summary>
        public int RecordsAlreadyRead { get; set; }

        public string PrimaryKeyColumn
        {
            get
            {
                System.Data.DataTable dataTable = _reviewerSchema.GetDataTable(PrimaryTableName);
                if (dataTable == null)
                    throw new ArgumentException(ReviewerServerResources.TableDoesntExist + PrimaryTableName);

                // Requires a known primary table with at least one primary key column, and joins
                // prefix, table and column directly as "prefixTable.Column".
                return string.Format("{0}{1}.{2}", _tablePrefix, PrimaryTableName, dataTable.PrimaryKey[0].ColumnName);
            }
        }

        /// <summary>
        /// Gets the tables.
        /// </summary>
        /// <value>The tables.</value>
        public string Tables
        {
            get
            {
                RefreshWhereClause();
                // The refresh runs first because building the where clause can join more tables
                // that must appear in the table string.
                return _ansiJoin.Length > 0 ? _ansiJoin : _reviewerSchema.MakeQueryDefTableString(_lstTables, _tablePrefix);
            }
        }

        /// <summary>
        /// Gets the name of the primary table.
        /// </summary>
        /// <value>The name of the primary table.</value>
        public string PrimaryTableName
        {
            get
            {
                // The first table registered in Init is the primary one.
                return _lstTables == null ? string.Empty : _lstTables[0];
            }
        }

        /// <summary>
        /// Gets a value indicating whether [query returns no records].
        /// </summary>
        /// <value><c>true</c> if [query returns no records]; otherwise, <c>false</c>.</value>
        public bool QueryReturnsNoRecords
        {
            get
            {
                return _bQueryReturnsNoRecords;
            }
        }

        /// <summary>
        /// Gets the postfix clause.
        /// </summary>
        /// <value>The postfix clause.</value>
        public string PostfixClause
        {
            get
            {
                // With OrderByField "T.ID" and OrderDesc true this yields "order by T.ID  desc";
                // with false, "order by T.ID asc".
                return string.IsNullOrEmpty(OrderByField) ? string.Empty
                   : string.Format("order by {0} {1}", OrderByField, OrderDesc ? " desc" : "asc");
            }
        }

        public string SelectPrefix
        {
            get
            {
                // Check to see the condition is satisfied.
                if (PageSize > 0 && PageNumber >= 0 && _workspaceConnectionDbms != esriConnectionDBMS.esriDBMS_Unknown
                   && _workspaceConnectionDbms != esriConnectionDBMS.esriDBMS_PostgreSQL && _workspaceConnectionDbms != esriConnectionDBMS.esriDBMS_Oracle)
                {
                    // Example: PageSize 50, PageNumber 2, RecordsAlreadyRead 30 gives 50 * 3 - 30
                    // = 120, so "TOP 120"; for Unknown, PostgreSQL and Oracle connections no
                    // prefix is produced.
                    int iNumberOfRows = PageSize * (PageNumber + 1) - RecordsAlreadyRead;
                    return string.Format("TOP {0}", iNumberOfRows);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the type of the shape filter.
        /// </summary>
        /// <returns></returns>
        public string ShapeType
        {
            get
            {
                // Returns the value of the first attribute-value filter whose field name matches
                // "shapetype" ignoring case, or an empty string.
                foreach (IRevFilter revFilter in _lstRevFilters)
                {
                    IRevFilterAttributeValue revFilterAttributeValue = revFilter as IRevFilterAttributeValue;
                    if (revFilterAttributeValue == null)
                        continue;
                    if (revFilterAttributeValue.FieldName.Equals("shapetype", StringComparison.CurrentCultureIgnoreCase))
                        return revFilterAttributeValue.Value.ToString();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Refreshes the where clause.
        /// </summary>
        void RefreshWhereClause()
        {
            // The flag is cleared before building; a JoinTable call made while building sets it
            // again, so the next read rebuilds once more, and by then the table is already
            // registered and adds no join.
            if (!_bMakeWhereClauseOnce)
                return;

            _bMakeWhereClauseOnce = false;

            // The attribute clause is built first because it can call JoinTable, which extends
            // _sbJoinClause before that is read below.
            CreateAttributeWhereClause();

            // 1) Missing join table clause
            string whereClause = string.Format("{0} {1} {2}", _sbJoinClause.ToString(),
               _sbJoinClause.Length > 0 ? " AND " : "",
               _sbWhereClause.Length == 0 ? "1=1" : _sbWhereClause.ToString());

            // BUG 7513	Issues with custom where clauses in .aspx files.
            if (whereClause.Contains("{0}") && whereClause.Contains("{1}"))
                _whereClause = string.Format(whereClause, _tablePrefix, PrimaryTableName);
            else
                _whereClause = whereClause;
        }
        /// <summary>
        /// Prepares the filter list.
        /// </summary>
        /// <param name="revInFilters">The filters list to proccess.</param>
        /// <returns></returns>
        static IList<IRevFilter> PrepareFilterList(IList<IRevFilter> revInFilters)
        {
            // Null in, null out; the constructors turn that into an empty list.
            if (revInFilters == null)
                return revInFilters;
            IList<IRevFilter> lstFilters = new List<IRevFilter>();
            // True while an OR group opened for a run of same-field filters is still open.
            bool bInOrList = false;
            for (int iFilterI = 0; iFilterI < revInFilters.Count; ++iFilterI)
            {
                var filterCurrentAttribute = revInFilters[iFilterI] as IRevFilterAttribute;
                var filterNextAttribute = iFilterI + 1 < revInFilters.Count ? revInFilters[iFilterI + 1] as IRevFilterAttribute : null;

                // Any non-attribute filter closes an open OR group before being copied through.
                if (filterCurrentAttribute == null)
                {
                    if (bInOrList)
                        lstFilters.Add(new RevFilterOperator("OR", false));
                    bInOrList = false;
                    lstFilters.Add(revInFilters[iFilterI]);
                    continue;
                }

                if (filterNextAttribute != null)
                {
                    string currentFieldName = (filterCurrentAttribute.FieldName ?? string.Empty);
                    string nextFieldName = filterNextAttribute.FieldName ?? string.Empty;
                    // Field names are compared exactly. Example: fields F, F, G become [OR start,
                    // F, F, OR end, G], so the two F values are alternatives and G is still
                    // required.
                    if (currentFieldName.Equals(nextFieldName)) //Item is following an equal item
                    {
                        if (!bInOrList)//if in OR list - don't add extra Operator
                        {
                            lstFilters.Add(new RevFilterOperator("OR", true));
                            bInOrList = true;
                        }
                        lstFilters.Add(revInFilters[iFilterI]);
                        continue;
                    }

                    //Item is not followed by an equal item
                    if (bInOrList)
                    {
                        lstFilters.Add(revInFilters[iFilterI]);
                        lstFilters.Add(new RevFilterOperator("OR", false));
                    }
                    else
                        lstFilters.Add(revInFilters[iFilterI]);
                    bInOrList = false;
                    continue;
                }

                //Last item in list
                lstFilters.Add(revInFilters[iFilterI]);
            }

            // A same-field run that reaches the end of the list is closed here.
            if (bInOrList)
                lstFilters.Add(new RevFilterOperator("OR", false));

            return lstFilters;
        }


        /// <summary>
        /// Creates the spatial filter.
        /// </summary>
        /// <returns></returns>
        bool CreateSpatialFilter(IFeatureWorkspace iFeatureClassWorkspace)
        {
            // Note: This method can really slow the speed.
            int featureCountSum = -1;
            // The geometry is validated once, against the spatial reference and extent of the
            // first feature class opened.
            bool bFirstTime = true;
            // ToList takes a copy, so the OR operators and attribute list filters appended to
            // _lstRevFilters below don't change the sequence being looped over.
            var lstSpatialFilter = _lstRevFilters.OfType<IRevFilterSpatial>().ToList();
            bool bAddedOrFilter = false;
            foreach (IRevFilterSpatial filterSpatial in lstSpatialFilter)
            {
                // Each spatial filter is searched against every spatial table in the schema.
                foreach (System.Data.DataTable spatialTable in _reviewerSchema.SpatialTables)
                {
                    IFeatureClass featureClass = null;
                    IFeatureCursor featureCursor = null;

                    try
                    {
                        // The child column of the main-to-spatial relation holds, in each feature,
                        // the key of its main table row.
                        string parentTableColumn = _reviewerSchema.GetRelation(_reviewerSchema.MainTable.TableName, spatialTable.TableName).ChildColumns[0].ColumnName;
                        string featureClassTableName = string.Format("{0}{1}", _tablePrefix, spatialTable.TableName);
                        featureClass = iFeatureClassWorkspace.OpenFeatureClass(featureClassTableName);
                        var spatialFilter = filterSpatial.GetSpatialFilter(featureClass);
                        if (bFirstTime)
                        {
                            var spatialReference = featureClass.Fields.get_Field(featureClass.Fields.FindField(featureClass.ShapeFieldName)).GeometryDef.SpatialReference;
                            var extent = ((IGeoDataset)featureClass).Extent;
                            ValidateGeometry(filterSpatial.Geometry, spatialReference, extent);
                            bFirstTime = false;
                        }
                        // Only the linking column is fetched, because the key is all that is
                        // needed from each hit.
                        spatialFilter.SubFields = parentTableColumn;
                        int parentTableColumnIndex = featureClass.FindField(parentTableColumn);

                        // The cursor is recycling, so each key is copied out with get_Value before
                        // the next feature is read.
                        featureCursor = featureClass.Search(spatialFilter, true);
                        IFeature feature;
                        IList<object> lstMainTableValues = new List<object>();
                        while ((feature = featureCursor.NextFeature()) != null)
                            lstMainTableValues.Add(feature.get_Value(parentTableColumnIndex));
                        // -1 means no search has run; the first search sets the total and later
                        // ones add to it, so counts 3 and 0 give 3.
                        featureCountSum = featureCountSum < 0 ? lstMainTableValues.Count : featureCountSum + lstMainTableValues.Count;

                        if (lstMainTableValues.Count > 0)
                        {
                            // One OR group wraps every non-empty result, so a row matches if any
                            // spatial search hit it.
                            if (!bAddedOrFilter)
                            {
                                _lstRevFilters.Add(new RevFilterOperator("OR", true));
                                bAddedOrFilter = true;
                            }
                            // The relation's parent column is the main table key the child values
                            // point to; it is qualified before it is put in the filter.
                            string mainTableColumn = _reviewerSchema.GetRelation(_reviewerSchema.MainTable.TableName, spatialTable.TableName).ParentColumns[0].ColumnName;
                            mainTableColumn = _reviewerSchema.GetFullyQualifiedFieldName(_tablePrefix, _reviewerSchema.MainTable.TableName, mainTableColumn);
                            IRevFilterAttributeList filterAttributeList = new RevFilterAttributeList(_reviewerSchema.MainTable.TableName, mainTableColumn, lstMainTableValues);
                            _lstRevFilters.Add(filterAttributeList);
                        }

                        // COM objects are released on both the normal and the failure path; the
                        // catch rethrows the original exception.
                        ArcObjectsCOMHelper.ReleaseComObject<IFeatureCursor>(ref featureCursor);
                        ArcObjectsCOMHelper.ReleaseComObject<IFeatureClass>(ref featureClass);
                    }
                    catch (Exception)
                    {
                        ArcObjectsCOMHelper.ReleaseComObject<IFeatureCursor>(ref featureCursor);
                        ArcObjectsCOMHelper.ReleaseComObject<IFeatureClass>(ref featureClass);
                        throw;
                    }
                }
            }
            if (bAddedOrFilter)
                _lstRevFilters.Add(new RevFilterOperator("OR", false)); //close OR () filter

            var versionedObject = iFeatureClassWorkspace.OpenTable(_reviewerSchema.GetFullyQualifiedTableName(_tablePrefix, _reviewerSchema.MainTable.TableName)) as IVersionedObject3;
            bool isVersionedTable = versionedObject != null && versionedObject.IsRegisteredAsVersioned;
            // For Oracle, or for a main table registered as versioned, a total hit count above the
            // schema limit is rejected with an ArgumentException.
            if ((_workspaceConnectionDbms == esriConnectionDBMS.esriDBMS_Oracle || isVersionedTable) && featureCountSum > _reviewerSchema.DBLimitOracleWhereClauseMaxNodeCount)
                throw new ArgumentException(ReviewerServerResources.OracleWhereClauseLimitExceeded);
            // Returns false only when searches ran and found nothing; with no spatial filters the
            // total stays -1 and the result is true.
            return featureCountSum != 0;
        }

        /// <summary>
        /// Validates the geometry.
        /// </summary>
        /// <param name="geometry">The feature geometry.</param>
        /// <param name="defaultSpatialRef">The spatial reference.</param>
        /// <param name="maxEnv">The default extent.</param>
        static void ValidateGeometry(IGeometry geometry, ISpatialReference defaultSpatialRef, IEnvelope maxEnv)
        {
            // An empty geometry is rejected before any bounds check.
            if (geometry.IsEmpty)
                throw new ArgumentException(ReviewerServerResources.GeometryIsEmpty);
            var spatialReference = geometry.SpatialReference;
            var envelope = geometry.Envelope;
            // A factory code of 4326 has its envelope checked directly against longitude -180..180
            // and latitude -90..90.
            if (spatialReference != null && spatialReference.FactoryCode == 4326)
            {
                // Geo coord sys.
                if (envelope.XMin < -180 || envelope.YMin < -90 ||
                    envelope.XMax > 180 || envelope.YMax > 90)
                {
                    throw new ArgumentException(ReviewerServerResources.GeometryCoordinatesOutOfBounds);
                }
            }
            else
            {
                ISpatialReferenceFactory spatialReferenceFactory = new SpatialReferenceEnvironmentClass();
                var geoCS = spatialReferenceFactory.CreateGeographicCoordinateSystem((int)(esriSRGeoCSType.esriSRGeoCS_WGS1984));
                // Any other spatial reference is projected to WGS 1984 so the same degree bounds
                // can be checked on the new envelope.
                geometry.Project(geoCS);
                envelope = geometry.Envelope;
                if (envelope.XMin < -180 || envelope.YMin < -90 ||
                   envelope.XMax > 180 || envelope.YMax > 90)
                {
                    throw new ArgumentException(ReviewerServerResources.GeometryCoordinatesOutOfBounds);
                }
            }
            if (spatialReference == null)
                spatialReference = defaultSpatialRef;
            double domainXmin;
            double domainXmax;
            double domainYmin;
            double domainYmax;
            spatialReference.GetDomain(out domainXmin, out domainXmax, out domainYmin, out domainYmax);
        }

        /// <summary>
        /// Creates the attribute where clause.
        /// </summary>
        void CreateAttributeWhereClause()
        {
            // Cleared on every rebuild, so the clause always reflects the current filter list.
            _sbWhereClause.Length = 0;
            bool bAppend = _sbWhereClause.Length > 0;
            // Connector placed between siblings: AND at the top level, and the group's own
            // operator inside a group.
            string sMultiOperator = "AND";

            foreach (IRevFilter revFilter in _lstRevFilters)
            {
                IRevFilterAttribute revFilterAttribute = revFilter as IRevFilterAttribute;
                if (revFilterAttribute == null)
                {
                    // Check to see if the filter is an operator "(", ")", or "OR".
                    IRevFilterOperator revFilterOperator = revFilter as IRevFilterOperator;
                    if (revFilterOperator == null)
                        continue;
                    // At a group start, the current connector is written only if something
                    // precedes it, then "("; bAppend is reset so the group's first member gets no
                    // leading operator.
                    if (revFilterOperator.IsStart)
                    {
                        if (bAppend)
                            _sbWhereClause.Append(" " + sMultiOperator + " ");
                        _sbWhereClause.Append('(');
                        sMultiOperator = revFilterOperator.Operator;
                        bAppend = false;
                    }
                    else
                    {
                        // Closing a group restores AND, and bAppend stays true, so the next item
                        // is joined to the group with AND.
                        _sbWhereClause.Append(')');
                        sMultiOperator = "AND";
                    }
                }
                else
                {
                    // An attribute filter on a table not yet in the query joins that table first,
                    // which also extends the join clause.
                    if (_lstTables != null && _sbJoinClause != null && revFilterAttribute.TableName.Length > 0 && !_lstTables.Contains(revFilterAttribute.TableName))
                        JoinTable(revFilterAttribute.TableName);
                    if (bAppend)
                        _sbWhereClause.Append(" " + sMultiOperator + " ");
                    // Example: [OR start, f1, f2, OR end, g] builds "((f1) OR (f2)) AND (g)", each
                    // filter's clause wrapped in its own parentheses.
                    _sbWhereClause.Append("(" + revFilterAttribute.GetWhereClause(_workspaceConnectionDbms) + ")");
                    bAppend = true;
                }
            }
        }
    }
}
