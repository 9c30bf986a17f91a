namespace ESRI.ReviewerServer.BatchValidation.Engine
{
    /// <summary>
    /// Constants.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Quartz job group names. The cleanup job picks jobs by these groups and applies the
        /// ad-hoc age limits only to the second one.
        /// </summary>
        public const string QUARTZ_GROUPNAME_SCHEDULED = "ScheduledBatchValidationGroup";

        public const string QUARTZ_GROUPNAME_ADHOC = "AdhocBatchValidationGroup";

        public const string GPSERVICEURLKEY = "GPServiceURL";

        public const string REVIEWERWORKSPACEKEY = "ReviewerWorkspace";

        /// <summary>
        /// The AGS secured token key stored in Quartz JobDetail parameters. Used when Server Object is
        /// configured to be secured.
        /// </summary>
        public static string AGSSECUREDTOKENKEY = "AGSSecuredToken";
    }
}
