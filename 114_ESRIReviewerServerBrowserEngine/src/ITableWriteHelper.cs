/*
 * Declares the write side of the Reviewer engine: it writes geometries or features as reviewer
 * results, updates lifecycle status and creates sessions. It also reports the workspace spatial
 * reference.
 */
using System;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ReviewerServer.Browser.Engine
{
    public interface ITableWriteHelper: IDisposable
    {
        /// <summary>
        /// Configuration comes either as a connection path or as an open workspace through the
        /// overload below.
        /// </summary>
        void Configure(String connectionPath);

        /// <summary>
        /// Returns a success flag and passes any text back through messages.
        /// </summary>
        Boolean WriteError(IReviewerResult reviewerResult, IJSONObject jsonGeometry, out string messages);

        Boolean WriteFeatureAsError(IReviewerResult reviewerResult, IJSONObject jsonFeature, out string messages);

        void UpdateLifecycleStatus(int sessionId, int lifecycleStatus, string technicianName, string whereClause, out IEditResults updateResults);

        ISpatialReference GetReviewerWorkspaceSpatialReference();

        void Configure(IWorkspace reviewerWorkspace);

        IReviewerSession CreateReviewerSession(ReviewerSessionProperties sessionProperties);
    }

}
