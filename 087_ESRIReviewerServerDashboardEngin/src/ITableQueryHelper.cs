/*
 * Declares a disposable contract for running counts and lookups against a geodatabase workspace
 * through the Reviewer schema and filters. Implementations receive the workspace in Configure and
 * report its DBMS type and a table prefix. Row-count, distinct-value and aggregate queries hand
 * back their results as dictionaries or lists, with totals returned through out parameters.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ReviewerServer.Framework.Engine.DatabaseSchema;
using ESRI.ReviewerServer.Framework.Engine.Filters;

namespace ESRI.ReviewerServer.Dashboard.Engine
{
    public interface ITableQueryHelper : IDisposable
    {
        void Configure(IWorkspace workspace);

        ESRI.ArcGIS.Geodatabase.esriConnectionDBMS WorkspaceConnectionDBMS { get; }

        IDictionary<object, int> QueryRowCount(string sTableName, string sGroupByFieldName, IReviewerSchema revSchema, IList<IRevFilter> revFilters,
            out int iTotalCount);

        IList<string> QueryDistinctValues(string tableName, string fieldName, out int totalCount);

        IList<string> GetCustomFieldNames(IReviewerSchema revSchema);

        Dictionary<string, Type> GetCustomFields(IReviewerSchema revSchema);

        string TablePrefix { get; }

        IDictionary<string, int[]> QueryAggregateCount(IList<string> joinTables, string sGroupByFieldName, string sAggregateFields,
            IReviewerSchema revSchema, IList<IRevFilter> revInFilters);
    }
}
