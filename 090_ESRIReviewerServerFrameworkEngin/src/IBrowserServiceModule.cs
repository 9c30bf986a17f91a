using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ReviewerServer.Framework.Engine.Container;
using ESRI.ReviewerServer.Framework.Engine.Filters;

namespace ESRI.ReviewerServer.Framework.Engine
{
    public interface IBrowserServiceModule : IServiceModule, IDisposable
    {
        /// <remarks>
        ///<para>This method returns SpatialReviewerResults that match the filters in the FilterCollection</para>
        /// </remarks>
        IList<IReviewerResult> QuerySpatialReviewerResults(int pageSize, int pageNumber, string sortBy, bool sortDescending = false);

        /// <remarks>
        ///<para>This method returns SpatialReviewerResults that match the filters in the FilterCollection</para>
        /// </remarks>
        IList<IReviewerResult> QuerySpatialReviewerResults(int pageSize, int pageNumber, IRevFilterCollection filterCollection, string sortBy, bool sortDescending = false);

        /// <remarks>
        ///<para>This method returns  NonSpatialReviewerResults that match the filters in the FilterCollection</para>
        /// </remarks>
        IList<IReviewerResult> QueryNonSpatialReviewerResults(int pageSize, int pageNumber, string sortBy, bool sortDescending = false);

        /// <remarks>
        ///<para>This method returns  NonSpatialReviewerResults that match the filters in the FilterCollection</para>
        /// </remarks>
        IList<IReviewerResult> QueryNonSpatialReviewerResults(int pageSize, int pageNumber, IRevFilterCollection filterCollection, string sortBy, bool sortDescending = false);

        /// <remarks>
        ///<para>This method writes a geometry from a json feature to the reviewer results layer to be used in the Spatial Browser.</para>
        /// </remarks>
        bool WriteFeatureAsErrorToReviewerTable(IReviewerResult res, IJSONObject jsonFeature, out string messages);

        /// <remarks>
        ///<para>This method writes a geometry from a json geometry to the reviewer results layer to be used in the Spatial Browser.</para>
        /// </remarks>
        bool WriteErrorToReviewerTable(IReviewerResult res, IJSONObject jsonGeometry, out string messages);

        /// <remarks>
        ///<para>This method updates the lifecycle status of one or more IReviewerResults.  Fails silently for those that are locked.</para>
        /// </remarks>
        void UpdateLifecycleStatus(int sessionId, int lifecycleStatus, string technicianName, IRevFilterCollection filters, out IEditResults updateResults);

        /// <summary>
        /// Turns the filter collection into query text for a map service.
        /// </summary>
        string GetMapServiceQueryString(IRevFilterCollection revFilterCollection);

        ISpatialReference GetReviewerWorkspaceSpatialReference();

        List<IReviewerSession> GetReviewerSessions();

        List<IReviewerAdminDescription> GetReviewerAdminDescriptions(ReviewerAdminDescriptionTypes reviewerAdminDescriptionType);

        IList<BatchRunResult> GetBatchRunInformation(IList<string> batchRunIds);

        Dictionary<string, esriFieldType> GetCustomFields();
        /// <summary>
        /// Creates a new reviewer session from the given properties.
        /// </summary>
        IReviewerSession CreateReviewerSession(ReviewerSessionProperties sessionProperties);
    }
}
