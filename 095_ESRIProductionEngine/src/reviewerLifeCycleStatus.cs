// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Numbering starts at 1, so no member is 0; default(reviewerLifeCycleStatus), as held by an
    /// unset field of this type, is 0 and matches no name.
    /// </summary>
    [Guid("DC313940-9E5D-4AE3-A248-DDB0E55DADC9")]
    public enum reviewerLifeCycleStatus
    {
        /// <summary>
        /// Values 1 to 12 are explicit; every later member continues by one from the previous
        /// value.
        /// </summary>
        reviewerLifecyclePredicted = 1,
        reviewerLifecycleProcessed = 2,
        reviewerLifecycleReviewed = 3,
        reviewerLifecycleFixed = 4,
        reviewerLifecycleVerified = 5,
        reviewerLifecycleValidated = 6,
        reviewerLifecycleOpen = 7,
        reviewerLifecycleInspected = 8,
        reviewerLifecycleRequiresUserChange = 9,
        reviewerLifecycleErrorMarked = 10,
        reviewerLifecycleErrorShipped = 11,
        reviewerLifecycleDeleted = 12,
        // Further names the desktop add-in (081) uses.
        New,
        /// <summary>
        /// New, just above, follows 12 and so is 13; this member is 14, and ReworkRequested ends
        /// this run at 26.
        /// </summary>
        reviewerCorrected,
        reviewerUnresolved,
        esriLCSNew,
        esriLCSInException,
        esriLCSMarkedForException,
        esriLCSExceptionResolved,
        esriLCSOkAfterReview,
        esriLCSMarkedForReview,
        ReworkInProgress,
        ReworkComplete,
        VerificationRequested,
        Verified,
        ReworkRequested,
        // Further names the desktop add-in (123) uses.
        rlcsUnknown,
        /// <summary>
        /// rlcsUnknown above is 27, so this is 28; the last member,
        /// reviewerLifeCycleStatusUnresolvedWontFieldCheck, is 47.
        /// </summary>
        rlcsTopologyMandatoryResolved,
        rlcsTopologyOptionalResolved,
        rlcsUnresolved,
        Fail,
        Unresolved_Exception,
        Pass,
        Unresolved_Acceptable,
        Unresolved,
        reviewerLifeCycleStatus_Complete,
        reviewerLifeCycleStatus_InProgress,
        reviewerLifeCycleStatus_AttributeUpdated,
        reviewerLifeCycleStatus_Verified,
        reviewerLifeCycleStatus_Corrected,
        reviewerLifeCycleStatus_Unknown,
        /// <summary>
        /// This is 42; inserting a member earlier in the list would renumber this and all following
        /// values sent across COM.
        /// </summary>
        reviewerLifeCycleStatusException,
        reviewerLifeCycleStatusUnresolved,
        reviewerLifeCycleStatusUnresolvedAcceptable,
        reviewerLifeCycleStatusFixed,
        reviewerLifeCycleStatusBlank,
        reviewerLifeCycleStatusUnresolvedWontFieldCheck,
    }
}
