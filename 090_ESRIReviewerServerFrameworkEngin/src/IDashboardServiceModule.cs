using ESRI.ReviewerServer.Framework.Engine.Filters;
using System.Collections.Generic;
using ESRI.ReviewerServer.Framework.Engine.Container;

namespace ESRI.ReviewerServer.Framework.Engine
{
    /// <summary>
    /// Interface for Dashboard service module
    /// </summary>
    public interface IDashboardServiceModule : IServiceModule, System.IDisposable
    {
        /// <summary>
        /// Returns the number of results by severity. 
        /// </summary>
        DashboardResults GetResultsBySeverity();

        /// <summary>
        /// Returns the number of results by severity that meet the parameters provided in the supplied filter collection. 
        /// </summary>
        DashboardResults GetResultsBySeverity(IRevFilterCollection revFilterCollection);

        /// <summary>
        /// Returns the number of results by specified parameters name.
        /// </summary>
        /// <param name="parameterName">Parameter name. String.</param>
        DashboardResults GetResultsByParameterName(string parameterName);

        /// <summary>
        /// Returns the number of results by specified custom field name.
        /// </summary>
        /// <param name="fieldName">Field name. String.</param>
        DashboardResults GetResultsByCustomField(string fieldName);

        /// <summary>
        /// Returns the number of results by specified custom field name.
        /// </summary>
        /// <param name="fieldName">Field name. String.</param>
        /// <param name="revFilterCollection">A reviewer filter collection to be used by the server module to apply a filter to the request.</param>
        DashboardResults GetResultsByCustomField(string fieldName, IRevFilterCollection revFilterCollection);

        /// <summary>
        /// Returns a list of user defined field names.
        /// </summary>
        IList<string> GetCustomFieldNames();

        /// <summary>
        /// Return a dictionary. Key is fieldname. Value is field type.
        /// </summary>
        Dictionary<string, System.Type> GetCustomFields();

        /// <summary>
        /// Returns the number of results by feature object class.
        /// </summary>
        DashboardResults GetResultsByFeatureObjectClass();

        /// <summary>
        /// Returns the number of results by feature object class that meet the parameters provided in the supplied filter collection.
        /// </summary>
        /// <param name="revFilterCollection">A reviewer filter collection to be used by the server module to apply a filter to the request.</param>
        DashboardResults GetResultsByFeatureObjectClass(IRevFilterCollection revFilterCollection);

        /// <summary>
        /// Returns the number of results grouped by feature sub type.
        /// </summary>
        DashboardResults GetResultsBySubType();

        /// <summary>
        /// Returns the number of results by feature sub type that meet the parameters provided in the supplied filter collection.
        /// </summary>
        /// <param name="revFilterCollection">A reviewer filter collection to be used by the server module to apply a filter to the request.</param>
        DashboardResults GetResultsBySubType(IRevFilterCollection revFilterCollection);

        /// <summary>
        /// Returns the number of results by batch job group name.
        /// </summary>
        DashboardResults GetResultsByBatchJobGroupName();

        /// <summary>
        /// Returns the number of results by batch job group name that meet the parameters provided in the supplied filter collection.
        /// </summary>
        /// <param name="revFilterCollection">A reviewer filter collection to be used by the server module to apply a filter to the request.</param>
        DashboardResults GetResultsByBatchJobGroupName(IRevFilterCollection revFilterCollection);

        /// <summary>
        /// Returns the number of results by life cycle status.
        /// </summary>
        DashboardResults GetResultsByLifecycleStatus();

        /// <summary>
        /// Returns the number of results by life cycle status that meet the parameters provided in the supplied filter collection.
        /// </summary>
        /// <param name="revFilterCollection">A reviewer filter collection to be used by the server module to apply a filter to the request.</param>
        DashboardResults GetResultsByLifecycleStatus(IRevFilterCollection revFilterCollection);

        /// <summary>
        /// Returns the number of results by life cycle phase.
        /// </summary>
        DashboardResults GetResultsByLifecyclePhase();

        /// <summary>
        /// Returns the number of results by life cycle phase that meet the parameters provided in the supplied filter collection.
        /// </summary>
        /// <param name="revFilterCollection">A reviewer filter collection to be used by the server module to apply a filter to the request.</param>
        DashboardResults GetResultsByLifecyclePhase(IRevFilterCollection revFilterCollection);

        /// <summary>
        /// Returns the number of results by check title.
        /// </summary>
        DashboardResults GetResultsByChecktitle();

        /// <summary>
        /// Returns the number of results by check title that meet the parameters provided in the supplied filter collection.
        /// </summary>
        /// <param name="revFilterCollection">A reviewer filter collection to be used by the server module to apply a filter to the request.</param>
        DashboardResults GetResultsByChecktitle(IRevFilterCollection revFilterCollection);

        /// <summary>
        /// Returns the number of results by session ID.
        /// </summary>
        DashboardResults GetResultsBySessionid();

        /// <summary>
        /// Returns the number of results by session ID that meet the parameters provided in the supplied filter collection.
        /// </summary>
        /// <param name="revFilterCollection">A reviewer filter collection to be used by the server module to apply a filter to the request.</param>
        DashboardResults GetResultsBySessionid(IRevFilterCollection revFilterCollection);

        /// <summary>
        /// Returns the number of results by notes.
        /// </summary>
        DashboardResults GetResultsByNotes();

        /// <summary>
        /// Returns the number of results by note that meet the parameters provided in the supplied filter collection.
        /// </summary>
        /// <param name="revFilterCollection">A reviewer filter collection to be used by the server module to apply a filter to the request.</param>
        DashboardResults GetResultsByNotes(IRevFilterCollection revFilterCollection);

        /// <summary>
        /// Returns the number of results by severity grouped by VERIFIED, NEW, NONSPECIFIED
        /// </summary>
        AccuracyResults GetAccuracy();

        /// <summary>
        /// Returns the number of results by the given group name (optional, if not specified, each check title will be a group) 
        /// and severity grouped by VERIFIED, NEW, NONSPECIFIED
        /// </summary>
        AccuracyResults GetAccuracy(string sGroup);

        /// <summary>
        /// Returns the number of results by the given group name (optional, if not specified, each check title will be a group) 
        /// and severity grouped by VERIFIED, NEW, NONSPECIFIED that meet the parameters provided in the supplied filter collection.
        /// </summary>
        AccuracyResults GetAccuracy(string sGroup, IRevFilterCollection revFilterCollection);
    }
}
