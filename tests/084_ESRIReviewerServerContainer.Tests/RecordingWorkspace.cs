/*
 * A workspace for tests that records query definitions instead of reading data. It lists exactly
 * one dataset name, OWNER.REVTABLEMAIN, by acting both as its own dataset-name enumerator and as
 * that dataset name. Every CreateQueryDef call adds a new QueryDef to Queries before returning it,
 * so a test can read the tables, subfields and clauses the caller set. Evaluating a QueryDef
 * returns the definition itself as a cursor whose NextRow is null, so every query yields no rows.
 * Opening, creating and SQL members throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ReviewerServer.Container.Tests
{
    /// <summary>
    /// Test input: an enterprise reviewer workspace (tables owned by OWNER) that keeps every query
    /// definition it hands out and answers each with no rows, in place of the geodatabase.
    /// </summary>
    internal class RecordingWorkspace : IWorkspace, IFeatureWorkspace, IEnumDatasetName, IDatasetName
    {
        public readonly List<QueryDef> Queries = new List<QueryDef>();
        /// <summary>
        /// Records whether Next has already handed out the one name; Reset clears it so the list
        /// can be walked again.
        /// </summary>
        private bool _listed;

        /// <summary>
        /// Every dataset type gets the same single-entry list, and because it is this object, its
        /// position is shared by all callers.
        /// </summary>
        public IEnumDatasetName get_DatasetNames(esriDatasetType DatasetType) { return this; }
        /// <summary>
        /// The first call returns this object as the only dataset name, and later calls return null
        /// until Reset.
        /// </summary>
        public IDatasetName Next() { if (_listed) return null; _listed = true; return this; }
        public void Reset() { _listed = false; }
        /// <summary>
        /// The dataset name seen through IDatasetName; the setter ignores assignments, so the name
        /// stays fixed.
        /// </summary>
        public string Name { get { return "OWNER.REVTABLEMAIN"; } set { } }

        public IQueryDef CreateQueryDef()
        {
            // Recorded before it is returned, so Queries.Last() is always the most recently
            // created definition.
            var query = new QueryDef();
            Queries.Add(query);
            return query;
        }

        internal class QueryDef : IQueryDef2, ICursor
        {
            public string Tables { get; set; }
            public string SubFields { get; set; }
            public string WhereClause { get; set; }
            public string PrefixClause { get; set; }
            public string PostfixClause { get; set; }
            /// <summary>
            /// The definition is its own cursor; NextRow always returns null, so callers see an
            /// empty result.
            /// </summary>
            public ICursor Evaluate() { return this; }
            public ICursor Evaluate2(bool Recycling) { return this; }
            public IRow NextRow() { return null; }
            /// <summary>
            /// Every field lookup reports the field as missing with -1.
            /// </summary>
            public int FindField(string Name) { return -1; }
            public void UpdateRow(IRow Row) { throw new NotSupportedException(); }
            public void DeleteRow() { throw new NotSupportedException(); }
            public object InsertRow(IRowBuffer buffer) { throw new NotSupportedException(); }
            public void Flush() { }
            public IFields Fields { get { throw new NotSupportedException(); } }
        }

        public IEnumDataset get_Datasets(esriDatasetType DatasetType) { throw new NotSupportedException(); }
        public bool IsDirectory() { return false; }
        public bool Exists() { return true; }
        public void ExecuteSQL(string sqlStmt) { throw new NotSupportedException(); }
        /// <summary>
        /// The path and workspace type are fixed, and Type reports a remote database workspace.
        /// </summary>
        public string PathName { get { return "/data/reviewer.sde"; } }
        public IPropertySet ConnectionProperties { get { throw new NotSupportedException(); } }
        public esriWorkspaceType Type { get { return esriWorkspaceType.esriRemoteDatabaseWorkspace; } }
        public IWorkspaceFactory WorkspaceFactory { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Implemented explicitly so the dataset name can report a table while the workspace's own
        /// Type reports a remote database.
        /// </summary>
        esriDatasetType IDatasetName.Type { get { return esriDatasetType.esriDTTable; } }
        public string Category { get; set; }
        public IWorkspaceName WorkspaceName { get; set; }
        public IEnumDatasetName SubsetNames { get { return null; } }
        public ITable OpenTable(string Name) { throw new NotSupportedException(); }
        public ITable CreateTable(string Name, IFields Fields, UID CLSID, UID EXTCLSID, string ConfigKeyword) { throw new NotSupportedException(); }
        public IFeatureClass OpenFeatureClass(string Name) { throw new NotSupportedException(); }
        public IFeatureClass CreateFeatureClass(string Name, IFields Fields, UID CLSID, UID EXTCLSID, esriFeatureType FeatureType, string ShapeFieldName, string ConfigKeyword) { throw new NotSupportedException(); }
        public IFeatureDataset OpenFeatureQuery(string QueryName, IQueryDef QueryDef) { throw new NotSupportedException(); }
        public IFeatureDataset CreateFeatureDataset(string Name, ISpatialReference SpatialReference) { throw new NotSupportedException(); }
        public IRelationshipClass CreateRelationshipClass(string relClassName, IObjectClass OriginClass, IObjectClass DestinationClass, string forwardLabel, string backwardLabel, esriRelCardinality Cardinality, esriRelNotification Notification, bool IsComposite, bool IsAttributed, IFields relAttrFields, string OriginPrimaryKey, string destPrimaryKey, string OriginForeignKey, string destForeignKey) { throw new NotSupportedException(); }
        public IFeatureDataset OpenFeatureDataset(string Name) { throw new NotSupportedException(); }
        public IRelationshipClass OpenRelationshipClass(string Name) { throw new NotSupportedException(); }
    }
}
