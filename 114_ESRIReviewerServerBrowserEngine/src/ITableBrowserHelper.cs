/*
 * Declares the read side of the Reviewer engine: an implementation is configured with a workspace,
 * then queries rows and reviewer results through filter collections, sort orders and a Reviewer
 * schema. It also reports custom fields, the table prefix, the DBMS type, a map service query
 * string and the version name. Being IDisposable, implementations are released through Dispose.
 */
using System;
using System.Collections.Generic;
using DatabaseSchema = ESRI.ReviewerServer.Framework.Engine.DatabaseSchema;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Framework.Engine.Filters;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ReviewerServer.Browser.Engine
{
    public interface ITableBrowserHelper: IDisposable
    {
        void Configure(IWorkspace workspace);

        esriConnectionDBMS WorkspaceConnectionDBMS { get; }

        IList<string> GetCustomFieldNames();

        Dictionary<string, esriFieldType> GetCustomFields();

        string TablePrefix { get; }

        IList<IRow> QueryRows(string queryTableName, IRevFilterCollection filterCollection, string sortBy, DatabaseSchema.IReviewerSchema revSchema);

        /// <summary>
        /// The overload differs only in the extra join-type string.
        /// </summary>
        IList<IRow> QueryRows(string queryTableName, IRevFilterCollection filterCollection, string sortBy, DatabaseSchema.IReviewerSchema revSchema, string sAnsiJoinType);

        /// <summary>
        /// Results come back one page at a time, chosen by page size and page number.
        /// </summary>
        IList<IReviewerResult> QuerySpatialReviewerResults(int pageSize, int pageNumber, IRevFilterCollection filterCollection, string sortBy, bool sortDescending, DatabaseSchema.IReviewerSchema revSchema);

        IList<IReviewerResult> QueryNonSpatialReviewerResults(int pageSize, int pageNumber, IRevFilterCollection filterCollection, string sortBy, bool sortDescending, DatabaseSchema.IReviewerSchema revSchema);

        String GetMapServiceQueryString(IRevFilterCollection filterCollection, DatabaseSchema.IReviewerSchema revSchema);

        String GetVersionNameFromWorkspace();
    }
}
