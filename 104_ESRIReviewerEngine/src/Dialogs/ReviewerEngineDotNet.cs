// Written from its callers (QueryBuilderDialogForm): the dialog strings, read from the part's ReviewerEngineDotNet.resx.
namespace ESRI.Reviewer.Engine.Dialogs
{
    /// <summary>
    /// Static accessors for the query builder dialog's text, each read by key from the assembly's
    /// embedded resources on every access.
    /// </summary>
    internal class ReviewerEngineDotNet
    {
        /// <summary>
        /// Created on first use and then shared; no lock guards it, so concurrent first calls may
        /// each build one and the last assignment stays.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("ESRI.Reviewer.Engine.ReviewerEngineDotNet", typeof(ReviewerEngineDotNet).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Each lookup uses the current UI culture and falls back to the neutral resources; a key
        /// that is not present yields null.
        /// </summary>
        internal static string ShowFieldAliases { get { return ResourceManager.GetString("ShowFieldAliases"); } }
        internal static string ShowFieldNames { get { return ResourceManager.GetString("ShowFieldNames"); } }
        internal static string ShowOriginalOrder { get { return ResourceManager.GetString("ShowOriginalOrder"); } }
        internal static string SortAscending { get { return ResourceManager.GetString("SortAscending"); } }
        internal static string SortDescending { get { return ResourceManager.GetString("SortDescending"); } }
        internal static string ConfirmQueryWithNoRecords { get { return ResourceManager.GetString("ConfirmQueryWithNoRecords"); } }
        internal static string InvalidQuery { get { return ResourceManager.GetString("InvalidQuery"); } }
        internal static string QueryBuilder { get { return ResourceManager.GetString("QueryBuilder"); } }
        internal static string QueryValidated { get { return ResourceManager.GetString("QueryValidated"); } }
        internal static string QueryValidatedWithNoRecords { get { return ResourceManager.GetString("QueryValidatedWithNoRecords"); } }
        internal static string SelectFieldToAdd { get { return ResourceManager.GetString("SelectFieldToAdd"); } }
        internal static string SelectValueToAdd { get { return ResourceManager.GetString("SelectValueToAdd"); } }
        internal static string VerifyingQuery { get { return ResourceManager.GetString("VerifyingQuery"); } }
    }
}
