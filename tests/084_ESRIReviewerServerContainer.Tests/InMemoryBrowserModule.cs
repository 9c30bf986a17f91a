/*
 * Serves a browser module entirely from memory for container tests. Tests fill Sessions,
 * Descriptions, Results and SpatialReference directly, and the query methods hand these back:
 * sessions as the same list, descriptions filtered by type, and the filtered spatial query
 * returning Results whatever paging, sort or filter is passed. CreateReviewerSession records its
 * input in LastCreated and appends a new Session numbered after the existing ones. The remaining
 * service calls throw NotSupportedException, while Configure and Dispose do nothing. The nested
 * classes are simple value holders that tests can place in the lists.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Engine;
using ESRI.ReviewerServer.Framework.Engine.Filters;

namespace ESRI.ReviewerServer.Container.Tests
{
    /// <summary>
    /// Test input: a browser module answering from lists the test fills, in place of the reviewer
    /// workspace the real module reads.
    /// </summary>
    internal class InMemoryBrowserModule : IBrowserServiceModule
    {
        /// <summary>
        /// Returned as is by GetReviewerSessions, so a caller that changes the returned list
        /// changes this one.
        /// </summary>
        public readonly List<IReviewerSession> Sessions = new List<IReviewerSession>();
        public readonly List<IReviewerAdminDescription> Descriptions = new List<IReviewerAdminDescription>();
        public readonly List<IReviewerResult> Results = new List<IReviewerResult>();
        /// <summary>
        /// Null until a test sets it; GetReviewerWorkspaceSpatialReference returns it unchanged.
        /// </summary>
        public ISpatialReference SpatialReference;
        /// <summary>
        /// Holds the properties passed to the most recent CreateReviewerSession call, so a test can
        /// check what reached the module.
        /// </summary>
        public ReviewerSessionProperties LastCreated;

        public string Name { get { return "ReviewerBrowser"; } }
        public string Description { get { return "in memory"; } }
        public void Configure(Dictionary<string, string> userConfigurationProperties, string serverObjectName, string serverObjectTypeName, string serverObjectFolderName, IWorkspace reviewerWorkspace) { }
        public void Dispose() { }

        public List<IReviewerSession> GetReviewerSessions() { return Sessions; }

        public List<IReviewerAdminDescription> GetReviewerAdminDescriptions(ReviewerAdminDescriptionTypes type)
        {
            // Descriptions store their type as an int, so the enum is cast to match; FindAll
            // returns a new list, empty when nothing matches.
            return Descriptions.FindAll(d => d.descriptionType == (int)type);
        }

        public IReviewerSession CreateReviewerSession(ReviewerSessionProperties sessionProperties)
        {
            LastCreated = sessionProperties;
            // The id is the list size plus one, so with two sessions already listed the new one
            // gets 3.
            var session = new Session(Sessions.Count + 1, sessionProperties.SessionName, sessionProperties.UserName, sessionProperties.VersionName);
            Sessions.Add(session);
            return session;
        }

        public ISpatialReference GetReviewerWorkspaceSpatialReference() { return SpatialReference; }

        public IList<IReviewerResult> QuerySpatialReviewerResults(int pageSize, int pageNumber, string sortBy, bool sortDescending = false) { throw new NotSupportedException(); }
        /// <summary>
        /// Only this overload answers; paging, sorting and filters are ignored, and every call
        /// returns the whole Results list.
        /// </summary>
        public IList<IReviewerResult> QuerySpatialReviewerResults(int pageSize, int pageNumber, IRevFilterCollection filterCollection, string sortBy, bool sortDescending = false) { return Results; }
        public IList<IReviewerResult> QueryNonSpatialReviewerResults(int pageSize, int pageNumber, string sortBy, bool sortDescending = false) { throw new NotSupportedException(); }
        public IList<IReviewerResult> QueryNonSpatialReviewerResults(int pageSize, int pageNumber, IRevFilterCollection filterCollection, string sortBy, bool sortDescending = false) { throw new NotSupportedException(); }
        public bool WriteFeatureAsErrorToReviewerTable(IReviewerResult res, IJSONObject jsonFeature, out string messages) { throw new NotSupportedException(); }
        public bool WriteErrorToReviewerTable(IReviewerResult res, IJSONObject jsonGeometry, out string messages) { throw new NotSupportedException(); }
        public void UpdateLifecycleStatus(int sessionId, int lifecycleStatus, string technicianName, IRevFilterCollection filters, out IEditResults updateResults) { throw new NotSupportedException(); }
        public string GetMapServiceQueryString(IRevFilterCollection revFilterCollection) { throw new NotSupportedException(); }
        public IList<BatchRunResult> GetBatchRunInformation(IList<string> batchRunIds) { throw new NotSupportedException(); }
        /// <summary>
        /// No custom fields: each call returns a new empty dictionary.
        /// </summary>
        public Dictionary<string, esriFieldType> GetCustomFields() { return new Dictionary<string, esriFieldType>(); }

        internal class Session : IReviewerSession
        {
            public Session(int id, string name, string user, string version) { sessionId = id; sessionName = name; userName = user; versionName = version; }
            public int sessionId { get; private set; }
            public string sessionName { get; private set; }
            public string userName { get; private set; }
            public string versionName { get; private set; }
        }

        internal class AdminDescription : IReviewerAdminDescription
        {
            /// <summary>
            /// Stores the type as its int value, which is what GetReviewerAdminDescriptions filters
            /// on.
            /// </summary>
            public AdminDescription(ReviewerAdminDescriptionTypes type, int code, string text) { descriptionType = (int)type; descriptionCode = code; descriptionString = text; }
            public int descriptionType { get; private set; }
            public string descriptionString { get; private set; }
            public int descriptionCode { get; private set; }
        }

        internal class KnownSpatialReference : ISpatialReference
        {
            public KnownSpatialReference(int code) { FactoryCode = code; }
            public int FactoryCode { get; private set; }
            /// <summary>
            /// Built from the factory code, so code 4326 gives the name EPSG:4326.
            /// </summary>
            public string Name { get { return "EPSG:" + FactoryCode; } }
            public string Alias { get; set; }
            public void GetMDomain(out double outMMin, out double outMMax) { outMMin = 0; outMMax = 0; }
            public void GetZDomain(out double outZMin, out double outZMax) { outZMin = 0; outZMax = 0; }
            /// <summary>
            /// The XY domain is fixed at -180 to 180 by -90 to 90 whatever the code; the M and Z
            /// domains are zero, and their setters ignore input.
            /// </summary>
            public void GetDomain(out double XMin, out double XMax, out double YMin, out double YMax) { XMin = -180; XMax = 180; YMin = -90; YMax = 90; }
            public void SetMDomain(double inMMin, double inMMax) { }
            public void SetZDomain(double inZMin, double inZMax) { }
            public bool HasMPrecision() { return false; }
            /// <summary>
            /// Only XY precision is reported.
            /// </summary>
            public bool HasXYPrecision() { return true; }
            public bool HasZPrecision() { return false; }
        }
    }
}
