using System;
using System.Collections.Generic;
using System.Data;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Framework.Engine.DatabaseSchema;
using ESRI.ReviewerServer.Framework.Engine.Filters;

namespace ESRI.ReviewerServer.Dashboard.Engine
{
    /// <summary>
    /// Class to connect to the Reviewer database, and return dashboard query results.
    /// </summary>
    public class DashboardServiceModule : IDashboardServiceModule
    {
        private ILoggerModule _logger;

        /// <summary>
        /// Reviewer schema instance.
        /// </summary>
        private readonly IReviewerSchema _reviewerSchema = new ReviewerSchema();

        /// <summary>
        /// Table query helper used to query the Reviewer database.
        /// </summary>
        private ITableQueryHelper _tableQueryHelper;

        /// <summary>
        /// Constructor for the DashboardServiceModule.
        /// </summary>
        public DashboardServiceModule(ILoggerModule loggerModule)
        {
            _logger = loggerModule;
            _tableQueryHelper = new TableQueryHelper();
        }

        /// <summary>
        /// Lets a query helper be supplied from outside. A null helper is allowed, because
        /// Configure creates a TableQueryHelper when none is set.
        /// </summary>
        internal DashboardServiceModule(ITableQueryHelper queryHelper, ILoggerModule loggerModule)
        {
            _tableQueryHelper = queryHelper;
            _logger = loggerModule;
        }


        /// <summary>
        /// Configures the module.
        /// </summary>
        /// <param name="configuration">
        /// Configuration settings specified by the arcgis server end user, if it exists.
        /// </param>
        /// <param name="reviewerWorkspace">Reviewer Workspace object.</param>
        public void Configure(Dictionary<String, String> configuration,
            String serverObjectName, String serverObjectTypeName, String serverObjectFolderName,
            ESRI.ArcGIS.Geodatabase.IWorkspace reviewerWorkspace)
        {
            // This check sits outside the try block so callers get ArgumentNullException itself,
            // not one wrapped in ReviewerServerException.
            if (reviewerWorkspace == null)
            {
                throw new ArgumentNullException("reviewerWorkspace", ReviewerServerResources.ErrorConfiguringModule + Name);
            }

            try
            {
                // Only the internal constructor can leave the helper null. The public constructor
                // always creates one.
                if (_tableQueryHelper == null)
                {
                    _tableQueryHelper = new TableQueryHelper();
                }
                _tableQueryHelper.Configure(reviewerWorkspace);
            }
            catch (Exception ex)
            {
                _logger.Log(ReviewerLogLevel.Errors, "Unable to create/configure TableQueryHelper. Issue with Reviewer Workspace", ex);
                // Any failure while configuring the helper is reported as code -1, with the
                // original exception kept as the inner exception.
                throw new ReviewerServerException(-1, ReviewerServerResources.ErrorConfiguringModule + Name, ex);
            }
        }

        /// <summary>
        /// Description for the module. Provides a human readable explanation for the module.
        /// </summary>
        public string Description
        {
            get
            {
                return "Dashboard Service Module";
            }
        }

        /// <summary>
        /// Name of the module.
        /// </summary>
        public string Name
        {
            get
            {
                return "ReviewerDashboard";
            }
        }

        public void Dispose()
        {
            // The module disposes the logger it was given, so that logger must not be shared with
            // code that keeps using it. After this call, Configure's error path would log through
            // a disposed logger.
            _logger.Dispose();
            _tableQueryHelper.Dispose();
        }

        /// <summary>
        /// Gets the rows queried grouped by Severity. [Public-facing API]
        /// </summary>
        public DashboardResults GetResultsBySeverity()
        {
            // The filtered overload is an explicit interface member, so the cast is required to
            // reach it. Passing null means no filters.
            return ((IDashboardServiceModule)this).GetResultsBySeverity(null);
        }

        /// <summary>
        /// Returns empty dashboard results. [Public-facing API]
        /// </summary>
        public DashboardResults GetResultsByParameterName(string parameterName)
        {
            var dashboardResults = new DashboardResults();
            return dashboardResults;
        }

        /// <summary>
        /// Gets the result counts by custom field. [Public-facing API]
        /// </summary>
        public DashboardResults GetResultsByCustomField(string fieldName)
        {
            // With no filters, a null or empty field name still returns the error result rather
            // than throwing.
            return ((IDashboardServiceModule)this).GetResultsByCustomField(fieldName, null);
        }

        /// <summary>
        /// Returns the custom field names.
        /// </summary>
        public IList<string> GetCustomFieldNames()
        {
            return _tableQueryHelper.GetCustomFieldNames(_reviewerSchema);
        }

        /// <summary>
        /// Gets the name-value collection of Custom Fields.
        /// </summary>
        /// <returns>Custom Fields and Field Types</returns>
        public Dictionary<String, Type> GetCustomFields()
        {
            return _tableQueryHelper.GetCustomFields(_reviewerSchema);
        }

        /// <summary>
        /// Wrapper around GetResultsByFeatureObjectClass without filters.
        /// </summary>
        public DashboardResults GetResultsByFeatureObjectClass()
        {
            // The filtered overload of this method is public, so no interface cast is needed.
            return GetResultsByFeatureObjectClass(null);
        }

        /// <summary>
        /// Gets the rows queried grouped by subtype. [Public-facing API]
        /// </summary>
        public DashboardResults GetResultsBySubType()
        {
            return ((IDashboardServiceModule)this).GetResultsBySubType(null);
        }

        /// <summary>
        /// Gets the rows queried grouped by batch job group name. [Public-facing API]
        /// </summary>
        public DashboardResults GetResultsByBatchJobGroupName()
        {
            return ((IDashboardServiceModule)this).GetResultsByBatchJobGroupName(null);
        }

        /// <summary>
        /// Gets the rows queried grouped by LifeCycleStatus. [Public-facing API]
        /// </summary>
        public DashboardResults GetResultsByLifecycleStatus()
        {
            return ((IDashboardServiceModule)this).GetResultsByLifecycleStatus(null);
        }

        /// <summary>
        /// Gets the rows queried grouped by LifeCyclePhase. [Public-facing API]
        /// </summary>
        public DashboardResults GetResultsByLifecyclePhase()
        {
            return ((IDashboardServiceModule)this).GetResultsByLifecyclePhase(null);
        }

        /// <summary>
        /// Gets the result counts by the custom fields.
        /// </summary>
        DashboardResults IDashboardServiceModule.GetResultsByCustomField(string fieldName, IRevFilterCollection revFilterCollection)
        {
            // A null or empty field name returns an error result without querying the database.
            if (string.IsNullOrEmpty(fieldName))
                return GetErrorResult(fieldName, ReviewerServerResources.FieldNamesNoValueOrNonExistent);

            IList<IRevFilter> filterList = FilterListFactory(revFilterCollection);

            int total = 0;
            IDictionary<object, int> resultsCounts = _tableQueryHelper.QueryRowCount(_reviewerSchema.MainTable.TableName, fieldName, _reviewerSchema,
                filterList, out total );

            // QueryRowCount signals failure with a negative total. The error result then reports
            // ResultCount -1 and drops any partial counts.
            if (total < 0)
                return GetErrorResult(fieldName, ReviewerServerResources.FieldNamesNoValueOrNonExistent);

            return new DashboardResults(fieldName, total, resultsCounts, null);
        }

        /// <summary>
        /// Gets the rows queried grouped by severity [Public facing API]
        /// </summary>
        DashboardResults IDashboardServiceModule.GetResultsBySeverity(IRevFilterCollection revFilterCollection)
        {

            IList<IRevFilter> filterList = FilterListFactory(revFilterCollection);

            int total = 0;
            IDictionary<object, int> resultsCounts = _tableQueryHelper.QueryRowCount(_reviewerSchema.MainTable.TableName, "SEVERITY", _reviewerSchema,
                filterList, out total );

            if (total < 0)
                return GetErrorResult("SEVERITY", ReviewerServerResources.FieldNamesNoValueOrNonExistent);

            return new DashboardResults("SEVERITY", total, resultsCounts, null);
        }

        /// <summary>
        /// Based on the collection passed in, this will build the list of filters.
        /// </summary>
        /// <param name="revFilterCollection">The collection of filters that the user constructed.</param>
        /// <returns>The list of filters.</returns>
        private IList<IRevFilter> FilterListFactory(IRevFilterCollection revFilterCollection)
        {
            // A null collection, or one that does not implement IRevFilterListAccessor, yields a
            // null filter list. The query then runs with no filters, and the caller is not told.
            if (revFilterCollection == null)
                return null;

            IRevFilterListAccessor revFilterListAccessor = revFilterCollection as IRevFilterListAccessor;
            if (revFilterListAccessor == null)
                return null;

            GetCustomFields();

            return revFilterListAccessor.GetRevFilterList(GetCustomFieldNames(), null, _tableQueryHelper.WorkspaceConnectionDBMS, null, null);
        }

        /// <summary>
        /// This overload passes the given table to GetRevFilterList, so filters can be resolved
        /// against it. It does not call GetCustomFields first.
        /// </summary>
        private IList<IRevFilter> FilterListFactory(IRevFilterCollection revFilterCollection, DataTable dt)
        {
            if (revFilterCollection == null)
                return null;

            IRevFilterListAccessor revFilterListAccessor = revFilterCollection as IRevFilterListAccessor;
            if (revFilterListAccessor == null)
                return null;

            return revFilterListAccessor.GetRevFilterList(GetCustomFieldNames(), dt, _tableQueryHelper.WorkspaceConnectionDBMS, null, null);
        }

        /// <summary>
        /// Gets the row count in a group when data grouped by FeatureObjectClass[Public facing API]
        /// </summary>
        public DashboardResults GetResultsByFeatureObjectClass(IRevFilterCollection revFilterCollection)
        {
            IList<IRevFilter> filterList = FilterListFactory(revFilterCollection);

            int total = 0;
            IDictionary<object, int> resultsCounts = _tableQueryHelper.QueryRowCount(_reviewerSchema.MainTable.TableName, "ORIGINTABLE", _reviewerSchema,
                filterList, out total);

            if (total < 0)
                return GetErrorResult("ORIGINTABLE", ReviewerServerResources.FieldNamesNoValueOrNonExistent);

            return new DashboardResults("ORIGINTABLE", total, resultsCounts, null);
        }

        /// <summary>
        /// Gets the row count in a group when data grouped by check title[Public facing API]
        /// </summary>
        DashboardResults IDashboardServiceModule.GetResultsByChecktitle()
        {
            return ((IDashboardServiceModule)this).GetResultsByChecktitle(null);
        }

        /// <summary>
        /// Gets the row count in a group when data grouped by check title[Public facing API]
        /// </summary>
        DashboardResults IDashboardServiceModule.GetResultsByChecktitle(IRevFilterCollection revFilterCollection)
        {
            IList<IRevFilter> filterList = FilterListFactory(revFilterCollection);

            int total = 0;
            IDictionary<object, int> resultsCounts = _tableQueryHelper.QueryRowCount(_reviewerSchema.MainTable.TableName, "CHECKTITLE", _reviewerSchema,
                filterList, out total);

            if (total < 0)
                return GetErrorResult("CHECKTITLE", ReviewerServerResources.FieldNamesNoValueOrNonExistent);

            return new DashboardResults("CHECKTITLE", total, resultsCounts, null);
        }

        /// <summary>
        /// Gets the result counts by session ID without filters.
        /// </summary>
        DashboardResults IDashboardServiceModule.GetResultsBySessionid()
        {
            return ((IDashboardServiceModule)this).GetResultsBySessionid(null);
        }

        /// <summary>
        /// Gets the rows queried grouped by session ID [Public facing API]
        /// </summary>
        DashboardResults IDashboardServiceModule.GetResultsBySessionid(IRevFilterCollection revFilterCollection)
        {
            IList<IRevFilter> filterList = FilterListFactory(revFilterCollection);

            int total = 0;
            IDictionary<object, int> resultsCounts = _tableQueryHelper.QueryRowCount(_reviewerSchema.MainTable.TableName, "SESSIONID", _reviewerSchema,
                filterList, out total);

            if (total < 0)
                return GetErrorResult("SESSIONID", ReviewerServerResources.FieldNamesNoValueOrNonExistent);

            return new DashboardResults("SESSIONID", total, resultsCounts, null);
        }

        /// <summary>
        /// Gets the result counts by notes field without filters.
        /// </summary>
        DashboardResults IDashboardServiceModule.GetResultsByNotes()
        {
            return ((IDashboardServiceModule)this).GetResultsByNotes(null);
        }

        /// <summary>
        /// Gets the rows queried grouped by notes field [Public facing API]
        /// </summary>
        DashboardResults IDashboardServiceModule.GetResultsByNotes(IRevFilterCollection revFilterCollection)
        {
            IList<IRevFilter> filterList = FilterListFactory(revFilterCollection);

            int total = 0;
            IDictionary<object, int> resultsCounts = _tableQueryHelper.QueryRowCount(_reviewerSchema.MainTable.TableName, "NOTES", _reviewerSchema,
                filterList, out total);

            if (total < 0)
                return GetErrorResult("NOTES", ReviewerServerResources.FieldNamesNoValueOrNonExistent);

            return new DashboardResults("NOTES", total, resultsCounts, null);
        }

        /// <summary>
        /// Gets the rows queried grouped by subtype. [Public-facing API]
        /// </summary>
        DashboardResults IDashboardServiceModule.GetResultsBySubType(IRevFilterCollection revFilterCollection)
        {
            IList<IRevFilter> filterList = FilterListFactory(revFilterCollection);

            int total = 0;
            IDictionary<object, int> resultsCounts = _tableQueryHelper.QueryRowCount(_reviewerSchema.MainTable.TableName, "SUBTYPE", _reviewerSchema,
                filterList, out total);
            
            if (total < 0)
                return GetErrorResult("SUBTYPE", ReviewerServerResources.FieldNamesNoValueOrNonExistent);

            return new DashboardResults("SUBTYPE", total, resultsCounts, null);
        }

        /// <summary>
        /// Gets the rows queried grouped by batch job group name. [Public-facing API]
        /// </summary>
        DashboardResults IDashboardServiceModule.GetResultsByBatchJobGroupName(IRevFilterCollection revFilterCollection)
        {
            IList<IRevFilter> filterList = FilterListFactory(revFilterCollection);

            int total = 0;
            IDictionary<object, int> resultsCounts = _tableQueryHelper.QueryRowCount(_reviewerSchema.MainTable.TableName, "BATCHJOBGROUPNAME", _reviewerSchema,
                filterList, out total);

            if (total < 0)
                return GetErrorResult("BATCHJOBGROUPNAME", ReviewerServerResources.FieldNamesNoValueOrNonExistent);

            return new DashboardResults("BATCHJOBGROUPNAME", total, resultsCounts, null);
        }

        /// <summary>
        /// Gets the rows queried grouped by LifeCycleStatus. [Public-facing API]
        /// </summary>
        DashboardResults IDashboardServiceModule.GetResultsByLifecycleStatus(IRevFilterCollection revFilterCollection)
        {
            IList<IRevFilter> filterList = FilterListFactory(revFilterCollection);

            int total = 0;
            IDictionary<object, int> resultsCounts = _tableQueryHelper.QueryRowCount(_reviewerSchema.MainTable.TableName, "LIFECYCLESTATUS", _reviewerSchema,
                filterList, out total);

            if (total < 0)
                return GetErrorResult("LIFECYCLESTATUS", ReviewerServerResources.FieldNamesNoValueOrNonExistent);

            return new DashboardResults("LIFECYCLESTATUS", total, resultsCounts, null);
        }

        /// <summary>
        /// Gets the rows queried grouped by LifeCyclePhase. [Public-facing API]
        /// </summary>
        DashboardResults IDashboardServiceModule.GetResultsByLifecyclePhase(IRevFilterCollection revFilterCollection)
        {
            IList<IRevFilter> filterList = FilterListFactory(revFilterCollection);

            int total = 0;
            IDictionary<object, int> resultsCounts = _tableQueryHelper.QueryRowCount(_reviewerSchema.MainTable.TableName, "LIFECYCLEPHASE", _reviewerSchema,
                filterList, out total);

            if (total < 0)
                return GetErrorResult("LIFECYCLEPHASE", ReviewerServerResources.FieldNamesNoValueOrNonExistent);

            return new DashboardResults("LIFECYCLEPHASE", total, resultsCounts, null);
        }

        /// <summary>
        /// Gets the error result containing error message.
        /// </summary>
        private DashboardResults GetErrorResult(string fieldName, string message)
        {
            // ResultCount -1 marks an error result. Successful results come from the
            // DashboardResults constructor instead.
            return new DashboardResults
            {
                Message = message,
                ParameterName = fieldName,
                ResultCount = -1
            };
        }
        /// <summary>
        /// Disposing through the IDisposable interface, including a using block, releases nothing.
        /// Only a call to the public Dispose on the class type disposes the logger and the query
        /// helper.
        /// </summary>
        void IDisposable.Dispose()
        {
            // Do nothing here.
        }

        /// <summary>
        /// Gets the accuracy query results along with overview information.
        /// </summary>
        AccuracyResults IDashboardServiceModule.GetAccuracy()
        {
            return ((IDashboardServiceModule)this).GetAccuracy(null, null);
        }

        /// <summary>
        /// Gets the accuracy query results along with overview information.
        /// </summary>
        /// <param name="sGroup">Choice with which category to group counts by ex: By Check: SELECT CheckTitle, SUM(TotalValidated), SUM(TotalResults)</param>
        AccuracyResults IDashboardServiceModule.GetAccuracy(string sGroup)
        {
            return ((IDashboardServiceModule)this).GetAccuracy(sGroup, null);
        }

        /// <summary>
        /// Gets the accuracy query results along with overview information.
        /// </summary>
        /// <param name="sGroup">Choice with which category to group counts by ex: By Check: SELECT CheckTitle, SUM(TotalValidated), SUM(TotalResults)</param>
        AccuracyResults IDashboardServiceModule.GetAccuracy(string sGroup, IRevFilterCollection revFilterCollection)
        {
            // Accuracy filters are resolved against the check run table, unlike the row count
            // queries, which use the single-argument factory.
            IList<IRevFilter> filterList = FilterListFactory(revFilterCollection, _reviewerSchema.CheckRunTable);

            IList<string> fromTables = new List<string>();
            fromTables.Add("REVCHECKRUNTABLE");
            fromTables.Add("REVTABLEMAIN");

            string defaultGroup = "CHECKTITLE";

            // Only "SEVERITY" is rewritten, matched ignoring case under the current culture, so
            // "severity" also matches. It becomes a select clause specific to the workspace DBMS.
            // From here on sGroup is non-empty, so the grouped branch runs.
            if (!string.IsNullOrEmpty(sGroup) && sGroup.Equals("SEVERITY", StringComparison.CurrentCultureIgnoreCase))
                sGroup = _reviewerSchema.GetSeveritySelectClause(_tableQueryHelper.WorkspaceConnectionDBMS);

            // With no group, counts are grouped by CHECKTITLE and then summed into one total
            // below. Each value array is read at indexes 0, 1 and 2. An array with fewer than
            // three entries throws IndexOutOfRangeException.
            IDictionary<string, int[]> resultsCounts = _tableQueryHelper.QueryAggregateCount(fromTables,
                string.IsNullOrEmpty(sGroup) ? defaultGroup : sGroup, "TOTALVALIDATED, TOTALRESULTS", _reviewerSchema,
                filterList);

            // Generate accuracy model.
            AccuracyResults acc = new AccuracyResults();

            // The ungrouped form always returns exactly one entry keyed "Total" with ResultCount
            // 1. If no rows come back, that entry holds zeros. Example: groups A = [10, 2, 1] and
            // B = [5, 3, 2] give TotalFeatures 15, TotalErrors 5 and TotalDistinctErrors 3.
            if (string.IsNullOrEmpty(sGroup))
            {
                acc.ParameterName = "Total";
                // Set to 1 because the totals are folded into a single entry, whatever the number
                // of check groups.
                acc.ResultCount = 1;
                acc.Results = new Dictionary<string, AccuracyResults.Accuracy>();

                AccuracyResults.Accuracy totalAcc = new AccuracyResults.Accuracy();

                foreach (string key in resultsCounts.Keys)
                {
                    // These int sums are not checked for overflow, so totals beyond int.MaxValue
                    // wrap in the default unchecked context.
                    totalAcc.TotalFeatures += resultsCounts[key][0];
                    totalAcc.TotalErrors += resultsCounts[key][1];
                    totalAcc.TotalDistinctErrors += resultsCounts[key][2];
                }

                acc.Results.Add(acc.ParameterName, totalAcc);
            }
            else
            {
                // For a severity request, ParameterName holds the generated select clause, not the
                // word "SEVERITY".
                acc.ParameterName = sGroup;
                // ResultCount is the number of groups returned, which is 0 when no rows match.
                acc.ResultCount = resultsCounts.Count;
                acc.Results = new Dictionary<string, AccuracyResults.Accuracy>();

                foreach (string key in resultsCounts.Keys)
                    acc.Results.Add(key, new AccuracyResults.Accuracy
                    {
                        TotalFeatures = resultsCounts[key][0],
                        TotalErrors = resultsCounts[key][1],
                        TotalDistinctErrors = resultsCounts[key][2]
                    });
            }

            return acc;
        }
    }
}
