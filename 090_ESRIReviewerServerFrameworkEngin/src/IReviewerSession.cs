using System.Linq;

namespace ESRI.ReviewerServer.Framework.Engine
{
    /// <summary>
    /// Interface for a single session from a Reviewer Workspace
    /// </summary>
    public interface IReviewerSession
    {
        /// <summary>
        /// ID (OBJECTID) of the session in the workspace 
        /// </summary>
        int sessionId { get; }

        /// <summary>
        /// Name of the session
        /// </summary>
        string sessionName { get; }

        /// <summary>
        /// Name of the ArcGIS user that created this session
        /// </summary>
        string userName { get; }

        /// <summary>
        /// GUID of the version the session was created in
        /// </summary>
        string versionName { get; }
    }
}
