namespace ESRI.ReviewerServer.Framework
{
    /// <summary>
    /// JSON member names shared by the REST mediators.
    /// </summary>
    public static class RevConstants
    {
        /// <summary>
        /// The member that tells whether one edit of an update succeeded.
        /// </summary>
        public const string CONST_JASON_SUCCESS = "success";
    }
}
