namespace ESRI.ReviewerServer.Framework.Engine
{
    /// <summary>
    /// Indicates the type of admin description contained in the IReviewerAdminDescription instance
    /// </summary>
    public enum ReviewerAdminDescriptionTypes
    {
        /// <summary>
        /// The numeric values are stored as IReviewerAdminDescription.descriptionType, so existing
        /// members must keep their numbers and new ones take the next free value.
        /// </summary>
        Commit_to_Reviewer_Table = 0,
        Correction_Evaluation =    1,
        Correction_Explanation = 2,
        Flag_missing_features = 3,
        Verification_status = 4,
        Batch_Job_Status = 5,
        Batch_Job_Run_Context = 6,
        Life_Cycle_Status = 7,
        Life_Cycle_Phase = 8,
        LifecycleStatus = Life_Cycle_Status,
        LifecyclePhase = Life_Cycle_Phase
    }

    /// <summary>
    /// Interface for the metadata for the domains that have been saved with the reviewer workspace
    /// The description contains a human readable version of the values
    /// </summary>
    public interface IReviewerAdminDescription
    {
        /// <summary>
        /// Holds a ReviewerAdminDescriptionTypes value as an int; for example, 7 selects the life
        /// cycle status domain.
        /// </summary>
        int descriptionType { get; }
        string descriptionString { get; }
        /// <summary>
        /// Coded value as stored in result records; descriptionString is its readable label.
        /// </summary>
        int descriptionCode { get; }
    }
}
