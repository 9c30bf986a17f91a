// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("DC313940-9E5D-4AE3-A248-DDB0E55DADC9")]
    public enum reviewerLifeCycleStatus
    {
        reviewerLifecyclePredicted = 0,
        reviewerLifecycleOpen = 1,
        reviewerLifecycleReviewed = 2,
        reviewerLifecycleInspected = 3,
        reviewerLifecycleErrorMarked = 4,
        reviewerLifecycleErrorShipped = 5,
        reviewerLifecycleFixed = 6,
        reviewerLifecycleProcessed = 7,
        reviewerLifecycleValidated = 8,
        reviewerLifecycleVerified = 9,
        reviewerLifecycleRequiresUserChange = 10,
        reviewerLifecycleDeleted = 11,
    }
}
